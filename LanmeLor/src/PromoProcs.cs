/*
 * Seven stored-procedure wrappers serve the promotion screens. They write a row of temporary deal
 * data, load sessions for a role, run a general find query and update member-sale state. They also
 * run a conflict check and two purchase-price lookups. Every Run calls the base Run with param
 * before executing by Name, then stores one result under Str_ReturnValue. The result type depends
 * on the class: an int for the insert and update, a DataTable for the role load and the find, a
 * table with "result" added for the conflict check, and an IHashObject for the price lookups.
 */
using System.Data;
using Galbenia.Web.Script;
#pragma warning disable 1591

namespace LanmeLor
{
    /// <summary>
    /// 添加Z_InsertTmpDealDataProc操作
    /// </summary>
    public class Z_InsertTmpDealDataProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public Z_InsertTmpDealDataProc()
            : base("Z_InsertTmpDealData")
        {
            // Each call carries one row: a row id, DealOperID, DealGUID, DealType, DataType and
            // ColRowNo, then ten numeric slots Num1–Num10 and ten text slots vchar1–vchar10. All
            // of them map to keys spelled like the parameter.
            this.Add("@szRowId", "szRowId");       
            this.Add("@DealOperID", "DealOperID");
            // Both conflict-check classes also map the DealGUID key, so a caller can pass one GUID
            // value to this insert and to a check.
            this.Add("@DealGUID", "DealGUID");
            this.Add("@DealType", "DealType");
            this.Add("@DataType", "DataType");
            this.Add("@ColRowNo", "ColRowNo");
            this.Add("@Num1", "Num1");
            this.Add("@Num2", "Num2");
            this.Add("@Num3", "Num3");
            this.Add("@Num4", "Num4");
            this.Add("@Num5", "Num5");
            this.Add("@Num6", "Num6");
            this.Add("@Num7", "Num7");
            this.Add("@Num8", "Num8");
            this.Add("@Num9", "Num9");
            this.Add("@Num10", "Num10");
            this.Add("@vchar1", "vchar1");
            this.Add("@vchar2", "vchar2");
            this.Add("@vchar3", "vchar3");
            this.Add("@vchar4", "vchar4");
            this.Add("@vchar5", "vchar5");
            this.Add("@vchar6", "vchar6");
            this.Add("@vchar7", "vchar7");
            this.Add("@vchar8", "vchar8");
            this.Add("@vchar9", "vchar9");
            this.Add("@vchar10", "vchar10");
            

        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, returnValue);

        }
    }

    /// <summary>
    /// 操作逻辑场促销返回主促销对应的下级场次
    /// </summary>
    public class LoadPosPromoRoleDlyProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public LoadPosPromoRoleDlyProc()
            : base("p_hh_LoadPosPromoRoleDly")
        {
            // The inputs are a role type and a voucher code. Their keys match the parameter names
            // without the @.
            this.Add("@RoleType", "RoleType");
            this.Add("@Vchcode", "Vchcode");
        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }

    }

    /// <summary>
    /// 促销查询提取
    /// </summary>
    public class SelectFindDataProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public SelectFindDataProc()
            : base("P_HH_SelectFindData")
        {
            // The inputs are the operator, a find type, two find parameters, two search strings
            // and WhereSql. Every key equals its parameter name without the @.
            this.Add("@OperatorID", "OperatorID");
            this.Add("@FIND_TYPE", "FIND_TYPE");
            this.Add("@FIND_Param1", "FIND_Param1");
            this.Add("@FIND_Param2", "FIND_Param2");
            this.Add("@SearchStr1", "SearchStr1");
            this.Add("@SearchStr2", "SearchStr2");
            this.Add("@WhereSql", "WhereSql");

        }

        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }

    }

    /// <summary>
    /// 修改会员促销状态
    /// </summary>
    public class UpdateVIPSaleProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public UpdateVIPSaleProc()
            : base("P_HH_VipSaleUpdate")
        {
            // The keys are the lowercase "vchcode" and "vchtype", while the parameters are the
            // capitalised @VchCode and @VchType.
            this.Add("@VchCode", "vchcode");
            this.Add("@VchType", "vchtype");
        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, returnValue);

        }
    }
    /// <summary>
    /// 保存直营促销单据，促销冲突检查
    /// </summary>
    public class CheckPromoConflictProc : Proc
    {

        /// <summary>
        /// 获取实现
        /// </summary>
        public CheckPromoConflictProc()
            : base("p_hh_CheckPromoConflict")
        {
            this.Add("@DealGUID", "DealGUID");
            this.Add("@Vchcode", "VchCode");
            // As in the POS conflict check, @nVchcodeTemp pairs with "VchcodeTemp". This check has
            // no @PromoType input, and its voucher key is "VchCode".
            this.Add("@nVchcodeTemp", "VchcodeTemp");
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
            // The return value is stored inside the output table under "result", so the check's
            // outcome and its output parameters arrive as one entry.
            table["result"] = returnValue;
            this.ReturnValues.Add(Str_ReturnValue, table);
        }
    }
    /// <summary>
    /// 促销进货价
    /// </summary>
    public class GetInPutPriceProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public GetInPutPriceProc()
            : base("P_HH_GetInPutPrice")
        {
            // The production variant below maps the same keys except "kwtypeid" and "cmode".
            this.Add("@szPtypeid", "ptypeid");
            this.Add("@szKWtypeid", "kwtypeid");
            this.Add("@szKtypeid", "ktypeid");
            this.Add("@nUcode", "ucode");
            this.Add("@Cmode", "cmode");
            this.Add("@dPrice", "price");  
        }

        /// <summary>
        /// 执行数据库
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject dt = new HashObject();
            // The stored entry is the IHashObject returned here, not an int.
            dt = dbHelper.ExecuteOutputParameterProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }

    }
    /// <summary>
    /// 生产促销进货价
    /// </summary>
    public class GetProduceInPutPriceProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public GetProduceInPutPriceProc()
            : base("P_HH_GetProduceInPutPrice")
        {
            this.Add("@szPtypeid", "ptypeid");      
            this.Add("@szKtypeid", "ktypeid");
            this.Add("@nUcode", "ucode");          
            this.Add("@dPrice", "price");
        }

        /// <summary>
        /// 执行数据库
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject dt = new HashObject();
            // This follows the purchase-price lookup: the returned IHashObject is stored as it is.
            dt = dbHelper.ExecuteOutputParameterProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }

    }

}
