/*
 * Wraps P_HH_GetDlyMemo. The constructor pairs eighteen parameters with param keys: voucher type,
 * atype, several id filters, period, a date range, operator, mode, an SLtype id and a posting
 * flag. Run executes the procedure, adds an empty decimal column Balance1 to the result, and
 * stores the table under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 存储过程P_HH_GetDlyMemo
    /// </summary>
    public class P_HH_GetDlyMemoProc : Proc
    {
        /// <summary>
        /// 存储过程P_HH_GetDlyMemo
        /// </summary>
        public P_HH_GetDlyMemoProc()
            : base("P_HH_GetDlyMemo")
        {
            Add("@Vchtype", "vchtype");
            Add("@szAtypeId", "atypeid");
            // Nine id filters, including pptypeid and kwtypeid, default to "00000". Voucher type,
            // atype, period, dates, operator and mode have no default.
            Add("@szPtypeId", "ptypeid", "00000");
            Add("@szBtypeId", "btypeid", "00000");
            Add("@szEtypeId", "etypeid", "00000");
            Add("@szKtypeId", "ktypeid", "00000");
            Add("@szDtypeId", "dtypeid", "00000");
            Add("@szZTypeID", "ztypeid", "00000");
            Add("@szPeriod", "period");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@szKtypeId2", "ktypeid2", "00000");
            Add("@OPERATORID", "operator");
            Add("@cmode", "mode");
            Add("@szPPtypeId", "pptypeid", "00000");
            Add("@szKwtypeId", "kwtypeid", "00000");
            // The SLtype id defaults to an empty string and the posting flag to the integer 0.
            // These are the only defaults here that are not "00000".
            Add("@szSLtypeId", "sltypeid", string.Empty);
            Add("@ISPOSTING", "isposting", 0);
        }

        /// <summary>
        /// 运行存储过程P_HH_GetDlyMemo
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable table = dbHelper.ExecuteProcedure(Name);
            // Balance1 starts as DBNull in every row for the caller to fill. Columns.Add throws
            // DuplicateNameException if the result already has a column with that name.
            table.Columns.Add("Balance1", typeof(decimal));
            ReturnValues.Add(Str_ReturnValue, table);
        }
    }
}
