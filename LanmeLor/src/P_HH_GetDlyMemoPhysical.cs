/*
 * Wraps P_HH_GetDlyMemoPhysical. The constructor pairs fifteen parameters with param keys, giving
 * most id filters a default of "00000". Run executes the procedure, adds an empty decimal column
 * Balance1 to the result, and stores the table under Str_ReturnValue. Another class in this
 * namespace calls the same procedure with a different parameter list.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// P_HH_GetDlyMemoPhysical
    /// </summary>
    public class P_HH_GetDlyMemoPhysical : Proc
    {
        /// <summary>
        /// P_HH_GetDlyMemoPhysical
        /// </summary>
        public P_HH_GetDlyMemoPhysical()
            : base("P_HH_GetDlyMemoPhysical")
        {
            Add("@Vchtype", "vchtype");
            Add("@szAtypeId", "atypeid");
            // Eight id parameters, ptype through kwtype, default to "00000". Voucher type, atype,
            // period, dates, operator and mode have no default.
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
            // @szKWtypeId is the only parameter here that P_HH_GetDlyMemoPhysicalProc does not
            // register.
            Add("@szKWtypeId", "kwtypeid", "00000");
        }

        /// <summary>
        /// 实物账单据查询
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable table = dbHelper.ExecuteProcedure(Name);
            // Balance1 is added after the procedure runs, so every row holds DBNull in it until a
            // caller fills it. If the procedure already returns a column with that name,
            // Columns.Add throws DuplicateNameException.
            table.Columns.Add("Balance1", typeof(decimal));
            ReturnValues.Add(Str_ReturnValue, table);
        }
    }
}
