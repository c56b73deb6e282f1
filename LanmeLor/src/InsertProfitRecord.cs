/*
 * Wraps the P_hh_InsertProfitRecord stored procedure. Run returns the selected rows and the return
 * code in one wrapper hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class InsertProfitRecord : Proc
    {
        public InsertProfitRecord()
            : base("P_hh_InsertProfitRecord")
        {
            // Input keys such as rowid do not match their parameter names, for example @szRowId.
            // Callers must supply the key on the right of each pair.
            Add("@szRowId", "rowid");
            Add("@VchCode", "vchcode");
            Add("@FvchCode", "fvchcode");
            Add("@vchtype", "vchtype");
            Add("@dvchtype", "dvchtype");
            Add("@ptypeid", "ptypeid");
            Add("@dvchcode", "dvchcode");
            Add("@orderdlycode", "orderdlycode");
            Add("@ddlyorder", "ddlyorder");
            Add("@qty", "qty");
            Add("@total", "total");
            Add("@calctotal", "calctotal");
            Add("@redold", "redold");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int errid = 0;
            // errid is filled by the call; the wrapper stores it beside the row list under
            // "outPutData".
            IHashObjectList retList = dbHelper.ProcedureSelectAndReturnValue(Name, out errid);
            IHashObject retObj = new HashObject();
            retObj[Str_ReturnValue] = errid;
            retObj["outPutData"] = retList;
            ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}
