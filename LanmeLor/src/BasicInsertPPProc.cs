/*
 * Binds p_hh_BasicInsertPP's parameters in the same order as the KW insert, using pp-prefixed
 * keys. Run returns the procedure's output hash, with its integer return value under "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicInsertPPProc : Proc
    {
        public BasicInsertPPProc()
            : base("p_hh_BasicInsertPP")
        {
            Add("@Parid", "parid");
            Add("@FullName", "ppfullname");
            Add("@UserCode", "ppusercode");
            Add("@NamePy", "ppnamepy");
            Add("@Comment", "ppcomment");
            Add("@Name", "ppname");
            Add("@IsStop", "isstop");
            Add("@RltTypeID", "relttypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ret;
            int retVal = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ret);
            // Inserts put the return value inside the hash, while the PP update publishes the bare
            // int.
            ret["result"] = retVal;
            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
