/*
 * Binds the sixteen parameters of p_hh_BasicInsertXJ to keys. On Run it executes the procedure
 * with output parameters and returns the output hash, with the integer return value under
 * "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicInsertXJProc : Proc
    {
        public BasicInsertXJProc()
            : base("p_hh_BasicInsertXJ")
        {
            Add("@Parid", "parid");
            Add("@FullName", "xjfullname");
            // UserCode takes string.Empty as a third argument here, unlike the XJ update, where it
            // takes none.
            Add("@UserCode", "xjusercode", string.Empty);
            Add("@comment", "xjcomment");
            Add("@total", "total");
            Add("@beginTotal", "begintotal");
            Add("@isPtype", "isptype");
            Add("@bingingVIP", "bingingvip");
            Add("@together", "together");
            Add("@useNum", "usenum");
            // The key for @useMen is "mdtypeid", not a name derived from the parameter, and the XJ
            // update uses the same key.
            Add("@useMen", "mdtypeid");
            Add("@startData", "startdata");
            Add("@endData", "enddata");
            Add("@ptypeIdList", "ptypeIdList");
            Add("@menList", "menList");
            Add("@RltTypeID", "relttypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ret;
            int retVal = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ret);
            ret["result"] = retVal;
            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
