/*
 * Wraps P_HH_GetDlyMemo_Buy, the purchase summary. The constructor pairs a voucher type, id
 * filters, a date range, a second ktype id, the operator and a mode with param keys. Run executes
 * the procedure and stores the returned DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 采购汇总表
    /// </summary>
    public class P_HH_GetDlyMemoBuyProc : Proc
    {
        /// <summary>
        /// 采购汇总表
        /// </summary>
        public P_HH_GetDlyMemoBuyProc()
            : base("P_HH_GetDlyMemo_Buy")
        {
            // None of the thirteen parameters has a default, unlike the P_HH_GetDlyMemo wrappers
            // that supply "00000" for their id filters.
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
            // @mode comes last and reads the key "mode".
            Add("@mode", "mode");
        }

        /// <summary>
        /// 采购汇总表
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The table is stored unchanged under Str_ReturnValue.
            DataTable table = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, table);
        }
    }
}
