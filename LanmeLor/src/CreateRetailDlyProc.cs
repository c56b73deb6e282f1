/*
 * Binds parameters directly on dbHelper instead of going through Proc, runs z_createRetailDly, and
 * returns the output dictionary with four type ids copied to plain keys and the return code under
 * "erroNum".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CreateRetailDlyProc
    {
        public IHashObject Run(DbHelper dbHelper, IHashObject param)
        {
            // No default values are supplied here, unlike the Proc-based classes, so each key's
            // value goes through as given.
            dbHelper.AddParameter("@oldVchcode", param["oldvchcode"]);
            dbHelper.AddParameter("@newvchcode", param["newvchcode"]);
            dbHelper.AddOutputParameter("@szDTypeID", param["dtypeid"]);
            dbHelper.AddOutputParameter("@szKTypeID", param["ktypeid"]);
            dbHelper.AddOutputParameter("@szETypeID", param["etypeid"]);
            dbHelper.AddOutputParameter("@SzPtypeid", param["ptypeid"]);
            dbHelper.AddOutputParameter("@SzKWtypeid", param["kwtypeid"]);
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue("z_createRetailDly", out param);
            // Output keys are read with the parameter's declared casing, e.g. "@szDTypeID", and
            // kwtypeid is not copied back.
            param["dtypeid"] = param["@szDTypeID"];
            param["ptypeid"] = param["@SzPtypeid"];
            param["ktypeid"] = param["@szKTypeID"];
            param["etypeid"] = param["@szETypeID"];
            param["erroNum"] = result;
            return param;
        }
    }
}
