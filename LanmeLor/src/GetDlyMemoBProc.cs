/*
 * Wraps P_HH_GetDlyMemo_B. The constructor pairs a voucher type, several id filters, a date range,
 * a second ktype id, the operator and an SLtype id with param keys. Run executes the procedure and
 * stores the resulting DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// P_HH_GetDlyMemo_BProc
    /// </summary>
    public class GetDlyMemoBProc : Proc
    {
        /// <summary>
        /// P_HH_GetDlyMemo_BProc
        /// </summary>
        public GetDlyMemoBProc()
            : base("P_HH_GetDlyMemo_B")
        {
            Add("@Vchtype", "vchtype");
            Add("@szAtypeId", "atypeid");
            Add("@szPtypeId", "ptypeid");
            Add("@szBtypeId", "btypeid");
            Add("@szEtypeId", "etypeid");
            Add("@szKtypeId", "ktypeid");
            Add("@szDtypeId", "dtypeid");
            Add("@szZTypeID", "ztypeid");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@szKtypeId2", "ktypeid2");
            Add("@OPERATORID", "operator");
            // Only @szSLtypeId has a default, string.Empty. The other twelve parameters are
            // registered without one.
            Add("@szSLtypeId", "sltypeid",string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The rows are returned as they come from the procedure, with no columns added.
            DataTable table = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, table);
        }
    }
}
