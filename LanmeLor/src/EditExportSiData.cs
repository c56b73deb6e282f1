/*
 * Calls Z_InsertPos with the same parameter pairs as ExportSiData, but returns the
 * output-parameter map plus the integer return value under "result" instead of a DataTable. Tel,
 * RetMsg and RetMenId are registered with an empty string as a third value.
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class EditExportSiData
        : Proc
    {
        public EditExportSiData()
            : base("Z_InsertPos")
        {

            Add("@cWork", "cwork");
            Add("@MenId", "menid");
            Add("@MenCode", "mencode");
            Add("@MenName", "menname");
            Add("@KtypeId", "ktypeid");
            Add("@Comment", "comment");
            Add("@OperatorID", "operatorid");
            Add("@Tel", "tel", "");
            Add("@Mentype", "mentype");
            Add("@Rtypeid", "rtypeid");
            Add("@Pricetype", "pricetype");
            Add("@Discount", "discount");
            Add("@Btypeid", "btypeid");
            Add("@OutKtypeid", "outktypeid");
            Add("@MenTranPwd", "mentranpwd");

            Add("@RetMsg", "msg", "");
            Add("@RetMenId", "menid", "");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {

            base.Run(dbHelper, param);
            IHashObject row = new HashObject();

            int iResult = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out row);

            // The return code joins the output values in one map, so callers read both from the
            // single entry stored under Str_ReturnValue.
            row["result"] = iResult;

            ReturnValues.Add(Str_ReturnValue, row);
        }
    }
}
