/*
 * Wraps P_HH_BomNdxInsert with twelve parameter pairs. Run executes the procedure, reads its
 * output values and its integer return code, and stores both as one object under Str_ReturnValue.
 */
using System.Data.SqlClient;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BomNdxInsertProc : Proc
    {
        public BomNdxInsertProc()
            : base("P_HH_BomNdxInsert")
        {
            Add("@OperId", "OperId");
            Add("@vchcode", "vchcode");
            Add("@BOMFullname", "BOMFullname");
            Add("@BomUsercode", "BomUsercode");

            Add("@BMTypeid", "BMTypeid");
            Add("@PtypeId", "PtypeId");
            Add("@Unit", "Unit");
            Add("@Qty", "Qty");

            Add("@Comment", "Comment");
            Add("@retVchcode", "retVchcode");
            Add("@retOut", "retOut");
            Add("@retMsg", "retMsg");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject OutValue;
            int ret = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out OutValue);
            // Writing the return code into OutValue under result puts it in the same object as the
            // output values, so only one ReturnValues entry is needed.
            OutValue["result"] = ret;
            ReturnValues.Add(Str_ReturnValue, OutValue);
        }
    }
}
