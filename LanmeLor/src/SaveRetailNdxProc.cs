/*
 * Maps twenty-four procedure parameters to input keys, runs p_hh_SaveretailNdx, and keeps both the
 * procedure's output parameters and its integer return value. IsPOS and Menid are the only
 * parameters registered with an extra argument, 0 in each case; Menid is read from the savemenid
 * key rather than menid.
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class SaveRetailNdxProc : Proc
    {
        public SaveRetailNdxProc()
            : base("p_hh_SaveretailNdx")
        {
            this.Add("@SaveOption", "saveoption");
            this.Add("@Date", "date");
            this.Add("@Number", "number");
            this.Add("@BTYPEID", "btypeid");
            this.Add("@ETYPEID", "etypeid");
            this.Add("@KTYPEID", "ktypeid");
            this.Add("@VCHTYPE", "vchtype");
            this.Add("@SUMMARY", "summary");
            this.Add("@COMMENT", "comment");
            this.Add("@INPUTNO", "inputno");
            this.Add("@DRAFT", "draft");
            this.Add("@TOTAL", "total");
            this.Add("@VIPCARDID", "vipcardid");
            this.Add("@VIPDISCOUNT", "vipdiscount");
            this.Add("@DEFDISCOUNT", "defdiscount");
            this.Add("@WORKNUM", "worknum");
            this.Add("@SAVECARDID", "savecardid");
            this.Add("@RETAILVchcode", "retailvchcode");
            this.Add("@BakVchcode", "bakvchcode");          
            this.Add("@VchtypeState", "vchtypestate");   
            this.Add("@PromoVchcode", "promovchcode");//促销优惠单
            this.Add("@PStutas", "pstutas");//促销优惠单审核状态
            this.Add("@IsPOS", "ispos",0);//是否为POS版本
            this.Add("@Menid", "savemenid",0);//门店
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outparam;
            // The procedure's return value comes back as i, and its output parameters come back in
            // outparam.
            int i = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out outparam);
            // The return value is written into the output object itself, so callers read one
            // IHashObject holding both the outputs and Str_ReturnValue.
            outparam[Str_ReturnValue] = i;
            ReturnValues.Add(Str_ReturnValue, outparam);
        }
    }
}
