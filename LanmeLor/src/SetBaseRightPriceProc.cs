/*
 * Runs T_SetBaseRight_Price as a non-query and returns nothing.
 */
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    public class SetBaseRightPriceProc : Proc
    {
        public SetBaseRightPriceProc() : base("T_SetBaseRight_Price") 
        {
            Add("@RightMode", "rightmode");
            Add("@ETypeID", "etypeid");
            // Unlike in GetBaseRightPriceProc, @szTypeID here has no string.Empty third argument.
            Add("@szTypeID", "typeid");
            // @RState pairs with state.
            Add("@RState", "state");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteNonQueryProcedure(this.Name);
        }
    }
}
