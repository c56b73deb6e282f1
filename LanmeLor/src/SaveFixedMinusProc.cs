/*
 * Saves one minus record for an asset via p_hh_SaveFixedMinus with a change type, date, operator,
 * net value and reason. It returns the helper's out hash with the return code under "result".
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 新增固定资产报废、保存固定资产报废
    /// </summary>
    public class SaveFixedMinusProc : Proc
    {
        public SaveFixedMinusProc()
            : base("p_hh_SaveFixedMinus")
        { 
            this.Add("@RetMsg", "RetMsg", true);
            // PVchcode and FixedMinusID take both true and 0, while RetMsg takes only true.
            this.Add("@PVchcode", "PVchcode", true, 0);
            this.Add("@FixedMinusID", "FixedMinusID", true, 0);

            this.Add("@FixedVchtype", "FixedVchtype");
            this.Add("@FixedAssetsID", "FixedAssetsID");
            this.Add("@fixedChangeTypeid", "fixedChangeTypeid");
            this.Add("@date", "date");
            this.Add("@etypeid", "etypeid");
            this.Add("@NetValue", "NetValue");
            this.Add("@MinusReason", "MinusReason");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retObj = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retObj);
            retObj["result"] = result;
            ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}
