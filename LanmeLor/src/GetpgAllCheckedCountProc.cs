/*
 * Runs p_hh_GetpgAllCheckedCount with six paired parameters and returns the rows as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    /// <summary>
    /// 盘点时批次数量
    /// </summary>
    public class GetpgAllCheckedCountProc : Proc
    {
        public GetpgAllCheckedCountProc() : base("p_hh_GetpgAllCheckedCount") 
        {
            // This list is the same as in GetpgCheckedCountProc, minus @Ptypeid.
            Add("@cMode", "cmode");
            Add("@Ktypeid", "ktypeid");
            Add("@etypeid", "etypeid");
            // @date pairs with enddate, not with date.
            Add("@date", "enddate");
            Add("@updatetag", "updatetag");
            Add("@OperatorId", "operatorid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
