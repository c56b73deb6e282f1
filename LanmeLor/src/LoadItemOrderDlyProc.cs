/*
 * Runs p_hh_loadSelItemOrderdly for an order code and order detail code and returns the whole
 * result set as a DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// LoadItemOrderDlyProc
    /// </summary>
    public class LoadItemOrderDlyProc : Proc
    {
        public LoadItemOrderDlyProc()
            : base("p_hh_loadSelItemOrderdly")
        {
            this.Add("@OrderCode", "ordercode");
            this.Add("@szOrderDlyCode", "orderdlycode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
