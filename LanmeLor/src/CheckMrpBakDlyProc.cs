/*
 * Wraps p_hh_CheckMrpBakDly. Run executes it and returns one hash that holds its output parameters
 * together with its return code.
 */
using Galbenia.Web.Attributes;
using Galbenia.Web.Script;

namespace LanmeLor
{
   public class CheckMrpBakDlyProc : Proc
    {
       public CheckMrpBakDlyProc()
           : base("p_hh_CheckMrpBakDly")
       {
          
          
           Add("@VCHCODE", "vchcode", null);
           Add("@DLYCODE", "dlycode", null);
           Add("@VCHTYPE", "vchtype", null);
           Add("@CreateFlag", "createflag", null);
           Add("@OrderNumber", "ordernumber", null);
           Add("@MSG", "msg", null);

       }
       public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject retParam = new HashObject();
           
         
            int value = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retParam);

            // The return code is stored in the same hash as the outputs under "returnvalue", so
            // callers read "msg" and the result code from one object.
            retParam["returnvalue"] = value;
            ReturnValues.Add(Str_ReturnValue, retParam);



        }
    }
}
