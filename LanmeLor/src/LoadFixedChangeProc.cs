/*
 * Runs P_hh_LoadFixedChange with an asset id and a change id, and returns the rows as a DataTable
 * under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 资产增加、调整
    /// </summary>
    public class LoadFixedChangeProc : Proc
    {
        public LoadFixedChangeProc()
            : base("P_hh_LoadFixedChange")
        {
            // Both ids take 0 as a third argument; in LoadFixedImpairmentProc, only the second id
            // does.
            this.Add("@FixedAssetsID", "FixedAssetsID", 0);
            this.Add("@FixedChangeID", "FixedChangeID", 0);
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
