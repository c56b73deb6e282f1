/*
 * Runs W_QueryDlyndx with eleven request values, among them a date range, ordering, filter and
 * "lpower", and returns the table unchanged. Unlike most procs here, it registers no operator
 * parameter.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QueryDlyndxProc : Proc
    {
        public QueryDlyndxProc()
            : base("W_QueryDlyndx")
        {
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@BTYPEID", "btypeid");
            Add("@ETYPEID", "etypeid");
            Add("@KTYPEID", "ktypeid");
            Add("@orderby", "orderby");
            Add("@vchtype", "vchtype");
            Add("@filterndx", "filterndx");
            Add("@inout", "inout");
            Add("@inputno", "inputno");
            Add("@lpower", "lpower");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
