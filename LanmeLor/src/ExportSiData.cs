/*
 * Calls Z_InsertPos with fifteen input pairs, from cwork through mentranpwd, where tel has an
 * empty string as its third value, plus msg and menid registered with empty strings; it returns
 * the procedure's result set as a DataTable.
 */
using Galbenia.Web.Script;
using System.Data;


namespace LanmeLor
{
    public class ExportSiData
        : Proc
    {
        public ExportSiData()
            : base("Z_InsertPos")
        {

            Add("@cWork", "cwork");
            Add("@MenId", "menid");
            Add("@MenCode", "mencode");
            Add("@MenName", "menname");
            Add("@KtypeId", "ktypeid");
            Add("@Comment", "comment");
            Add("@OperatorID", "operatorid");
            Add("@Tel", "tel","");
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

            // Only the result set is kept here; EditExportSiData makes the same call to get output
            // values and the return code.
            DataTable dtResult=dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dtResult);
        }
    }
}
