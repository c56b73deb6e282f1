/*
 * Saves values for ten base-info custom fields through XW_BS_BasicInsertDef, keyed by cmode and
 * typeid. For each index from 1 to 10 it sends a value entry and a second entry, both defaulting
 * to an empty string, and it stores the integer from ExecuteNonQueryProcedure under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveBaseInfoCustomDataProc : Proc
    {
        public SaveBaseInfoCustomDataProc()
            : base("XW_BS_BasicInsertDef")
        {
            // cmode and typeid default to null, unlike the field entries below.
            this.Add("@Cmode", "cmode", null);
            this.Add("@typeid", "typeid", null);
            // Parameter names use BaseDef while keys use bsf, so @Xw_BaseDef1_Value reads
            // xw_bsf1_value and @Xw_BaseDef1 reads xw_bsf1; the same pattern runs up to index 10.
            this.Add("@Xw_BaseDef1_Value", "xw_bsf1_value", "");
            this.Add("@Xw_BaseDef1", "xw_bsf1", "");
            this.Add("@Xw_BaseDef2_Value", "xw_bsf2_value", "");
            this.Add("@Xw_BaseDef2", "xw_bsf2", "");
            this.Add("@Xw_BaseDef3_Value", "xw_bsf3_value", "");
            this.Add("@Xw_BaseDef3", "xw_bsf3", "");
            this.Add("@Xw_BaseDef4_Value", "xw_bsf4_value", "");
            this.Add("@Xw_BaseDef4", "xw_bsf4", "");
            this.Add("@Xw_BaseDef5_Value", "xw_bsf5_value", "");
            this.Add("@Xw_BaseDef5", "xw_bsf5", "");
            this.Add("@Xw_BaseDef6_Value", "xw_bsf6_value", "");
            this.Add("@Xw_BaseDef6", "xw_bsf6", "");
            this.Add("@Xw_BaseDef7_Value", "xw_bsf7_value", "");
            this.Add("@Xw_BaseDef7", "xw_bsf7", "");
            this.Add("@Xw_BaseDef8_Value", "xw_bsf8_value", "");
            this.Add("@Xw_BaseDef8", "xw_bsf8", "");
            this.Add("@Xw_BaseDef9_Value", "xw_bsf9_value", "");
            this.Add("@Xw_BaseDef9", "xw_bsf9", "");
            this.Add("@Xw_BaseDef10_Value", "xw_bsf10_value", "");
            this.Add("@Xw_BaseDef10", "xw_bsf10", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
}
