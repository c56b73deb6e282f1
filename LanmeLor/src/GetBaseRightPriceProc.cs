/*
 * Runs T_GetBaseRight_Price and returns its rows as a DataTable. SetBaseRightPriceProc pairs the
 * same first three parameters for T_SetBaseRight_Price.
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    public class GetBaseRightPriceProc : Proc
    {
        public GetBaseRightPriceProc() : base("T_GetBaseRight_Price") 
        {
            Add("@RightMode", "rightmode");
            Add("@ETypeID", "etypeid");
            // @szTypeID and @Return take a third argument, string.Empty, which the first two
            // pairings omit.
            Add("@szTypeID", "typeid", string.Empty);
            Add("@Return", "return",string.Empty);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
