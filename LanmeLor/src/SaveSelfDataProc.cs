/*
 * Saves one record through Xw_SaveSelfData from parid, selfbtid, rec, names, codes and four
 * generic fields, all defaulting to null, and stores the integer from ExecuteNonQueryProcedure
 * under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveSelfDataProc : Proc
    {
        public SaveSelfDataProc() : base("Xw_SaveSelfData")
        {
            this.Add("@Parid", "parid",null); 
            this.Add("@SelfBtID", "selfbtid",null); 
            // The rec key is also the only input that DeleteSelfDataProc sends.
            this.Add("@Rec", "rec",null); 
            this.Add("@FullName", "fullname",null); 
            this.Add("@UserCode", "usercode",null); 
            this.Add("@PyCode", "pycode",null); 
            this.Add("@Field1", "field1",null); 
            this.Add("@Field2", "field2",null); 
            this.Add("@Field3", "field3",null); 
            this.Add("@Field4", "field4",null); 
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
    
}
