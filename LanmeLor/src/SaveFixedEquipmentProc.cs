/*
 * Saves equipment details for one asset through p_hh_SaveFixedEquipment, and returns the
 * procedure's integer return value directly as the result, with no hash around it.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 新增固定资产
    /// </summary>
    public class SaveFixedEquipmentProc : Proc
    {
        public SaveFixedEquipmentProc()
            : base("p_hh_SaveFixedEquipment")
        {
            this.Add("@FixedAssetsID", "FixedAssetsID");
            // Every parameter in this constructor is registered without a third argument.
            this.Add("@szRowId", "szRowId");
            this.Add("@EquipmentName", "EquipmentName");
            this.Add("@STANDARD", "STANDARD");
            this.Add("@unit", "unit");
            this.Add("@qty", "qty");
            this.Add("@total", "total");
            this.Add("@date", "date");
            this.Add("@comment", "comment");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            // Unlike the other save procedures, this one binds no RetMsg or PVchcode, so only this
            // integer comes back.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
