/*
 * Three stored-procedure wrappers save full-return promotion data: a single-row save, a multi-row
 * save and a gift-menu detail save. Each constructor fixes the procedure name and pairs
 * @-parameters with keys. Run hands param to the base Run first, because the execute call itself
 * receives only Name. The single-row and menu savers keep just the integer return value. The
 * multi-row saver merges the return value and two output parameters into one IHashObject.
 */
using Galbenia.Web.Script;
#pragma warning disable 1591

namespace LanmeLor
{
    /// <summary>
    /// 保存pos满返促销主表
    /// </summary>
    public class SavePosGiftCondPromoDlyProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public SavePosGiftCondPromoDlyProc()
            : base("p_hh_SavePosGiftCondPromoDly")
        {
            this.Add("@Vchcode", "Vchcode");
            this.Add("@Promo", "Promo");
            this.Add("@PromoPattern", "PromoPattern");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@Unit", "Unit");
            this.Add("@PromoTotalQty", "PromoTotalQty");
            // From here the keys are lowercase ("comment", "buyfulltotal", "freepricetype") while
            // the @-names stay capitalised, so the key is spelled differently from its parameter.
            this.Add("@Comment", "comment");
            this.Add("@BuyFullTotal", "buyfulltotal");
            this.Add("@FreePriceType", "freepricetype");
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
    /// 保存pos满返促销SavePosGiftCondPromoDlyMultiProc
    /// </summary>
    public class SavePosGiftCondPromoDlyMultiProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public SavePosGiftCondPromoDlyMultiProc()
            : base("p_hh_SavePosGiftCondPromoDlyMulti")
        {
            this.Add("@Vchcode", "vchcode");
            this.Add("@Promo", "promo");
            this.Add("@PromoPattern", "promopattern");
            this.Add("@BuyFullTotal", "buyfulltotal");
            this.Add("@FreePriceType", "freepricetype");

            // The M_-prefixed group mirrors the fields of the single-row saver (ptypeid, Unit,
            // PromoTotalQty, Comment) and adds M_RI. The shared header-like keys sit above it.
            this.Add("@M_ptypeid", "m_ptypeid");
            this.Add("@M_Unit", "m_unit");
            this.Add("@M_PromoTotalQty", "m_promototalqty");
            this.Add("@M_Comment", "m_comment");
            this.Add("@M_RI", "m_ri");
            // Run reads these two back from the output table as "@retmsg" and "@retdlyorder", so
            // the names here must match those lookups.
            this.Add("@retmsg", "retmsg");
            this.Add("@retdlyorder", "retdlyorder");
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
            // The integer return value comes back directly, and the output parameters fill table
            // under their @-prefixed names, which the two copies below rely on.
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out table);
            // Copying to unprefixed keys lets callers read "retmsg" and "retdlyorder". The
            // @-prefixed entries stay in the table as well.
            table["retmsg"] = table["@retmsg"];
            table["retdlyorder"] = table["@retdlyorder"];
            // The return value goes into the same table, so the single entry stored in
            // ReturnValues carries the status code and both output values together.
            table[Str_ReturnValue] = returnValue;
            this.ReturnValues.Add(Str_ReturnValue, table);
        }
    }
    /// <summary>
    /// 保存pos满返菜单促销SavePosGiftPromoDlyProc
    /// </summary>
    public class SavePosGiftPromoDlyProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public SavePosGiftPromoDlyProc()
            : base("p_hh_SavePosGiftPromoDly")
        {
            this.Add("@Vchcode", "Vchcode");
            this.Add("@DlyOrder", "DlyOrder");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@Unit", "Unit");
            this.Add("@PromoAddTotal", "PromoAddTotal");
            this.Add("@PromoQty", "PromoQty");
            this.Add("@RowId", "RowId");
            // Of the eight mappings here, only this one passes a third argument, an empty string.
            this.Add("@kwtypeid", "kwtypeid","");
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
}
