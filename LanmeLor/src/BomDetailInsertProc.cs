/*
 * Wraps the stored procedure P_HH_BomDetailInsert. The constructor pairs its eleven parameter
 * names with value names, and Run executes the procedure once and publishes the output values with
 * the return code folded in.
 */
using System.Data.SqlClient;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BomDetailInsertProc : Proc
    {
        public BomDetailInsertProc()
            : base("P_HH_BomDetailInsert")
        {
            Add("@OperId", "OperId");

            Add("@VchType", "VchType");
            Add("@vchcode", "vchcode");
            Add("@PtypeId", "PtypeId");
            Add("@Unit", "Unit");
            Add("@Qty", "Qty");

            Add("@Comment", "Comment");
            Add("@Dlyorder", "Dlyorder");
            Add("@CopySdlyorder", "CopySdlyorder");
            Add("@retOut", "retOut");
            Add("@retMsg", "retMsg");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // Must come before the execute call, which is given only Name; param reaches nothing
            // else in this method.
            base.Run(dbHelper, param);
            IHashObject OutValue;
            int ret = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out OutValue);
            OutValue["result"] = ret;
            ReturnValues.Add(Str_ReturnValue, OutValue);
        }
    }
}
