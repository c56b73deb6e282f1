/*
 * Runs p_hh_Loadoneptypepgdetail with four paired parameters and returns the rows as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    /// <summary>
    /// 载入某种商品的库存
    /// </summary>
    public class LoadOnePtypePGQtyProc : Proc
    {
        /// <summary>
        /// The procedure name ends in pgdetail, not PGQty as the class name does.
        /// </summary>
        public LoadOnePtypePGQtyProc() : base("p_hh_Loadoneptypepgdetail") 
        {
            // Each name is the lowercase parameter name without the @.
            Add("@cMode", "cmode");
            Add("@dlyorder", "dlyorder");
            Add("@nvchcode", "nvchcode");
            Add("@nvchtype", "nvchtype");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
