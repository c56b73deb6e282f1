/*
 * Maps @Vchcode to the vchcode key, runs Lcb_LoaddlyNdxRetail, and stores the DataTable under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;


namespace LanmeLor
{
    public class LoaddlyNdxRetailProc : Proc
    {
        public LoaddlyNdxRetailProc()
            : base("Lcb_LoaddlyNdxRetail")
        {
            this.Add("@Vchcode", "vchcode");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
  
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);


            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
