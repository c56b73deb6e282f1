/*
 * Runs Setsysvalue with @szName and @szValue, paired with szname and szvalue.
 */
using System.Data.SqlClient;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
namespace LanmeLor 
{
    public class SetvalueProc : Proc
    {
        public SetvalueProc() : base("Setsysvalue") 
        {
            Add("@szName", "szname");
            Add("@szValue", "szvalue");
            
        }
        public override void Run(DbHelper dbHelper, IHashObject param) 
        {
            base.Run(dbHelper, param);
            // The scalar this returns is discarded and nothing is added to ReturnValues, so a
            // caller gets no result from Run.
            dbHelper.ExecuteScalerProcedure(Name);
        }

    }
}
