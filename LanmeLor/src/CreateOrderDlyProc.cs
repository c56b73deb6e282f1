/*
 * Makes sure "hightauditstatus" is present, runs Z_createOrderDly, and publishes its output
 * parameters with six type ids copied to plain keys and the return code under "erroNum".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CreateOrderDlyProc : Proc
    {
        public CreateOrderDlyProc()
            : base("Z_createOrderDly")
        {
            Add("@oldVchcode", "oldvchcode");
            Add("@newvchcode", "newvchcode");
            Add("@nHightAuditStatus", "hightauditstatus", 0);
            Add("@szBTypeID", "btypeid", "");
            Add("@szKTypeID", "ktypeid", "");
            Add("@szETypeID", "etypeid", "");
            Add("@SzPtypeid", "ptypeid", "");
            Add("@szATypeID", "atypeid", "");
            Add("@szKWTypeID", "kwtypeid", "");
            Add("@szSLTypeID", "sltypeid", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // The 0 is written into the caller's own object before param is reassigned, so the
            // caller's object keeps it afterwards.
            if (!param.ContainsKey("hightauditstatus"))
            {
                param["hightauditstatus"] = 0;
            }
            base.Run(dbHelper, param);
            // param is reassigned to the output dictionary, and the copied values below go into
            // that object.
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);
            // kwtypeid is bound but not copied back to a plain key.
            param["ptypeid"] = param["@szptypeid"];
            param["btypeid"] = param["@szbtypeid"];
            param["ktypeid"] = param["@szktypeid"];
            param["etypeid"] = param["@szetypeid"];
            param["atypeid"] = param["@szatypeid"];
            param["sltypeid"] = param["@szsltypeid"];
            // The return code sits beside the copied ids, so one object carries both results and
            // status.
            param["erroNum"] = result;
            ReturnValues.Add(Str_ReturnValue, param);

        }
    }
}
