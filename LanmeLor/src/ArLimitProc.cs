/*
 * Wraps the stored procedure Z_GetArLimit: the constructor pairs its six parameters with
 * lower-case keys, and Run binds the caller's values, executes it and returns the procedure's
 * output parameters as one hash object.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ArLimitProc : Proc
    {

        public ArLimitProc()
            : base("Z_GetArLimit")
        {
            this.Add("@szBtypeid", "btypeid");
            this.Add("@sModal", "modal");
            this.Add("@nVchcode", "vchcode");
            this.Add("@dLimit", "dlimit");
            this.Add("@dAr", "dar");
            this.Add("@dArDly", "dardly");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();

            // The integer return value of this call is not kept; only the output hash is stored.
            dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out ho);
            this.ReturnValues.Add(Str_ReturnValue, ho);
        }
    }
}
