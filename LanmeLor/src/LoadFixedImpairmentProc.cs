/*
 * Runs P_hh_LoadFixedImpairment for an asset and an impairment id, and returns the procedure's
 * rows as a DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 资产减值
    /// </summary>
    public class LoadFixedImpairmentProc : Proc
    {
        public LoadFixedImpairmentProc()
            : base("P_hh_LoadFixedImpairment")
        {
            this.Add("@FixedAssetsID", "FixedAssetsID");
            // Only this id takes 0 as a third argument; FixedAssetsID is registered without one.
            this.Add("@FixedImpairmentID", "FixedImpairmentID", 0);
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
