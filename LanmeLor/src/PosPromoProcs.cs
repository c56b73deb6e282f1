/*
 * Two stored-procedure wrappers are used around POS promotion vouchers: a session conflict check
 * and a previous/next voucher lookup. Both pass param to the base Run and then execute by Name.
 * Each gets back an integer return value plus an output-parameter table, writes the return value
 * into that table under "result" and stores the table in ReturnValues under Str_ReturnValue.
 */
using Galbenia.Web.Script;
#pragma warning disable 1591

namespace LanmeLor
{
    /// <summary>
    /// 台账平台保存直营促销单据，逻辑场次检查
    /// </summary>
    public class CheckPosPromoConflictProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public CheckPosPromoConflictProc()
            : base("p_hh_CheckPosPromoConflict")
        {
            this.Add("@DealGUID", "DealGUID");
            this.Add("@Vchcode", "Vchcode");
            // The parameter @nVchcodeTemp is paired with the key "VchcodeTemp", without the
            // leading n.
            this.Add("@nVchcodeTemp", "VchcodeTemp");
            this.Add("@PromoType", "PromoType");
            this.Add("@szString", "szString");
            
        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject table = new HashObject();
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out table);
            // Only the table is stored, so callers find the status code at "result" inside it
            // rather than in a separate entry.
            table["result"] = returnValue;
            this.ReturnValues.Add(Str_ReturnValue, table);
        }
    }

    /// <summary>
    /// 查询上一张/下一张直营pos满减促销单据头表
    /// </summary>
    public class GetLastNextPosPromoProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public GetLastNextPosPromoProc()
            : base("p_hh_GetLastNextPosPromo")
        {
            this.Add("@nMode", "mode");
            this.Add("@nPromoType", "promotype");
            this.Add("@Promo", "promo");
            // This is the only mapping in the class that passes a third argument, 0.
            this.Add("@nPromoPattern", "npromopattern",0);
            this.Add("@nVchcode", "vchcode");
            this.Add("@szOperid", "Operid");
            this.Add("@nReturnVchcode", "returnvchcode");
        }

        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject table = new HashObject();
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out table);
            // Same merge as the conflict check above: the return value sits under "result" beside
            // the output parameters.
            table["result"] = returnValue;
            this.ReturnValues.Add(Str_ReturnValue, table);

        }
    }
}
