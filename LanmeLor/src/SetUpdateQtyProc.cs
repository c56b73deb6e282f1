/*
 * Runs Sys_SetUpdateQty with six paired values and does not keep its scalar result.
 */
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    public class SetUpdateQtyProc : Proc
    {
        public SetUpdateQtyProc() : base("Sys_SetUpdateQty") 
        {
            // These names keep the parameters' own casing, such as isUpdateQty and KtypeID, unlike
            // the lowercase names of the stock wrappers.
            Add("@isUpdateQty", "isUpdateQty");
            Add("@IsQtyIsO", "IsQtyIsO");
            Add("@UpdateMode", "UpdateMode");
            Add("@KtypeID", "KtypeID");
            Add("@KtypeName", "KtypeName");
            Add("@PuserCode", "PuserCode");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(this.Name);
        }
    }
}
