/*
 * Runs r_UpdateWJGLPrice through output parameters and returns the output hash with the
 * procedure's return value added under "result".
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    /// <summary>
    ///修改物价
    /// </summary>
    public class UpdateWJGLPriceProc : Proc
    {
        public UpdateWJGLPriceProc()
            : base("r_UpdateWJGLPrice")
        {
            Add("@cMode", "cmode");
            Add("@Ptypeid", "ptypeid");
            Add("@Ucode", "ucode");
            Add("@PRTypeId", "prtypeid");
            Add("@SPRTypeId", "sprtypeid");
            Add("@OPT", "opt");
            Add("@CCValue", "ccvalue");
            Add("@CCOrder", "ccorder");
            Add("@OperatorID", "operatorid");
            // Registered with a default of 0.
            Add("@Vchcode", "vchcode",0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // A separate output hash leaves param as the request. Writing "result" into this hash
            // overwrites any output value already stored under that key.
            IHashObject outparm = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out outparm);
            outparm["result"] = result;
            ReturnValues.Add(Str_ReturnValue,outparm);
        }
    }
}
