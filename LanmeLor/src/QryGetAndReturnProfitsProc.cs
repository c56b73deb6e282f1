/*
 * Queries P_HH_QryGetAndReturnProfits with up to nine voucher types, a date range, a btypeid and
 * an operator, and stores the procedure's table under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    //取，退提成科目
    public class QryGetAndReturnProfitsProc : Proc
    {
        public QryGetAndReturnProfitsProc()
            : base("P_HH_QryGetAndReturnProfits")
        {
            Add("@IsList", "isList",0);
            // @VCHTYPE and the eight numbered slots are each registered with -1 as the third
            // argument. The slots read camel-case keys from firstVchType to eightVchType, with
            // sixVchType and sevenVchType spelled without "th".
            Add("@VCHTYPE", "vchtype",-1);
            Add("@VCHTYPE1", "firstVchType",-1);
            Add("@VCHTYPE2", "secondVchType",-1);
            Add("@VCHTYPE3", "thirdVchType",-1);
            Add("@VCHTYPE4", "fourthVchType",-1);
            Add("@VCHTYPE5", "fifthVchType",-1);
            Add("@VCHTYPE6", "sixVchType",-1);
            Add("@VCHTYPE7", "sevenVchType",-1);
            Add("@VCHTYPE8", "eightVchType",-1);
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@BTYPEID", "btypeid","00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dtSource = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dtSource);
        }
    }   
}
