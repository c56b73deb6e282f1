/*
 * Another wrapper of P_HH_GetDlyMemoPhysical. It registers fourteen parameters, with @cMode first
 * and no @szKWtypeId. Run executes the procedure and stores the returned DataTable under
 * Str_ReturnValue without adding a Balance1 column.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 实物账单据查询存储过程P_HH_GetDlyMemoPhysical
    /// </summary>
    public class P_HH_GetDlyMemoPhysicalProc : Proc
    {
        /// <summary>
        /// 实物账单据查询存储过程P_HH_GetDlyMemoPhysical
        /// </summary>
        public P_HH_GetDlyMemoPhysicalProc()
            : base("P_HH_GetDlyMemoPhysical")
        {
            // Mode is the only parameter with no default.
            Add("@cMode", "mode");
            // From here on every parameter defaults to an empty string, not to the "00000" used by
            // P_HH_GetDlyMemoPhysical. A call with missing keys therefore passes different values
            // depending on which wrapper is used.
            Add("@Vchtype", "vchtype", "");
            Add("@szAtypeId", "atypeid", "");
            Add("@szPtypeId", "ptypeid", "");
            Add("@szBtypeId", "btypeid", "");
            Add("@szEtypeId", "etypeid", "");
            Add("@szKtypeId", "ktypeid", "");
            Add("@szDtypeId", "dtypeid", "");
            Add("@szZTypeID", "ztypeid", "");
            Add("@szPeriod", "period", "");
            Add("@szBeginDate", "begindate", "");
            Add("@szEndDate", "enddate", "");
            Add("@szKtypeId2", "ktypeid2", "");
            Add("@OPERATORID", "operator", "");
        }

        /// <summary>
        /// 运行实物账单据查询存储过程P_HH_GetDlyMemoPhysical
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The table is returned unchanged. Callers that expect Balance1 must use the other
            // wrapper or add the column themselves.
            DataTable table = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, table);
        }
    }
}
