/*
 * One price query and four save procedures are wrapped here: the voucher header, its detail rows,
 * and single-row and multi-row POS full-gift rows. Each constructor binds a procedure name and its
 * key mappings. Run passes param to the base Run and then executes by Name. The price query stores
 * a DataTable. The header, detail and single-row saves store the integer return value. The
 * multi-row save stores an IHashObject holding both the return value and the "retmsg" output.
 */
using System.Data;
using Galbenia.Web.Script;
#pragma warning disable 1591

namespace LanmeLor
{
    /// <summary>
    /// 获取价格
    /// </summary>
    public class GetPriceInfoProc : Proc
    {
        /// <summary>
        // 获取实现
        /// </summary>
        public GetPriceInfoProc()
           : base("F_GetPriceInfo")
        {
            // The keys differ from the parameter names: @cMode reads "mode" and @Ucode reads
            // "code".
            this.Add("@cMode", "mode");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@Ucode", "code");

        }

        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The price rows come back as one DataTable, and the caller reads it from the
            // Str_ReturnValue entry.
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
           
        }

    }

    /// <summary>
    /// 添加单据头操作
    /// </summary>
    public class SavePromoNdxProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public SavePromoNdxProc()
            : base("p_hh_SavePromoNdx")
        {
            // The first nineteen mappings use keys spelled like their parameters. The last eight
            // each pass a third argument, 0.
            this.Add("@VchCode", "VchCode");
            this.Add("@BillDate", "BillDate");
            this.Add("@BillName", "BillName");
            this.Add("@Number", "Number");
            this.Add("@btypeID", "btypeID");
            this.Add("@ktypeid", "ktypeid");
            this.Add("@etypeid", "etypeid");
            this.Add("@summary", "summary");
            this.Add("@InputNo", "InputNo");
            this.Add("@PromoStartDate", "PromoStartDate");
            this.Add("@PromoEndDate", "PromoEndDate");
            this.Add("@PromoStartTime", "PromoStartTime");
            this.Add("@PromoEndTime", "PromoEndTime");
            this.Add("@PromoCyc", "PromoCyc");
            this.Add("@PromoMode", "PromoMode");
            this.Add("@WeeksPromo", "WeeksPromo");
            this.Add("@DayPromo", "DayPromo");
            this.Add("@PromoCount", "PromoCount");
            this.Add("@PromoType", "PromoType");
            // From here each mapping passes 0 as a third argument. The keys "isbind", "isalone",
            // "promopattern" and "isrepeatuse" are lowercase, while their @-names are capitalised.
            this.Add("@IsBind", "isbind",0);
            this.Add("@IsAlone", "isalone", 0);
            this.Add("@PromoPattern", "promopattern", 0);
            this.Add("@IsRepeatUse", "isrepeatuse", 0);
            this.Add("@SelKT", "SelKT", 0);
            this.Add("@SelBT", "SelBT",0);
            this.Add("@SelVT", "SelVT", 0);
            this.Add("@IsSaleBillUsable", "IsSaleBillUsable", 0);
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
    /// 添加单据明细操作
    /// </summary>
    public class SavePromoDlyProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public SavePromoDlyProc()
            : base("p_hh_SavePromoDly")
        {
            // Detail rows use the key "VchCode", the same spelling as the header save, so the same
            // voucher code value serves both.
            this.Add("@Vchcode", "VchCode");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@UCode", "UCode");
            this.Add("@Promoprice", "Promoprice");
            this.Add("@Comment", "Comment");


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
    /// 保存pos满赠促销主表
    /// </summary>
    public class SavePosFullPromoDlyProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public SavePosFullPromoDlyProc()
            : base("p_hh_SavePosFullPromoDly")
        {
            // All keys here are lowercase. The multi-row variant below keeps vchcode, promo and
            // promopattern, moves ptypeid, unit, presetvalue, usevalue and comment to M_-prefixed
            // keys, and adds m_ri.
            this.Add("@Vchcode", "vchcode");
            this.Add("@Promo", "promo");
            this.Add("@PromoPattern", "promopattern");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@Unit", "unit");
            this.Add("@PresetValue", "presetvalue");
            this.Add("@UseValue", "usevalue");
            this.Add("@Comment", "comment");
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
    public class SavePosFullPromoDlyMultiProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public SavePosFullPromoDlyMultiProc()
            : base("p_hh_SavePosFullPromoDlyMulti")
        {
            this.Add("@Vchcode", "vchcode");
            this.Add("@Promo", "promo");
            this.Add("@PromoPattern", "promopattern");
            this.Add("@M_ptypeid", "m_ptypeid");
            this.Add("@M_Unit", "m_unit");
            this.Add("@M_PresetValue", "m_presetvalue");
            this.Add("@M_UseValue", "m_usevalue");
            this.Add("@M_Comment", "m_comment");
            this.Add("@M_RI", "m_ri");
            // @retmsg must keep this name, because Run reads the output table at "@retmsg".
            this.Add("@retmsg", "retmsg");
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
            // The output parameters come back in table under their @-prefixed names, which is how
            // the next line reads them.
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out table);
            // Unlike the gift multi-row save, there is no @retdlyorder here, so only "retmsg" is
            // copied to an unprefixed key.
            table["retmsg"] = table["@retmsg"];
            // Putting the return value in the same table lets a caller check both the status and
            // the message from the single ReturnValues entry.
            table[Str_ReturnValue] = returnValue;
            this.ReturnValues.Add(Str_ReturnValue, table);

        }
    }
}
