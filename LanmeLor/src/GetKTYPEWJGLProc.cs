/*
 * Runs r_GetKTYPEWJGL in one of two ways, chosen by the request's "cmode". Mode "R" reads a table
 * plus the return value, and any other mode goes through output parameters and picks up a voucher
 * code. In both cases the caller gets one hash with "dt", "result" and "vchcode", and defaults
 * fill whatever the chosen path does not set.
 */
using Galbenia.Web.Script;
using System.Data;
namespace LanmeLor
{
    /// <summary>
    ///全盘库存及物价
    /// </summary>
    public class GetKTYPEWJGLProc : Proc
    {
        public GetKTYPEWJGLProc()
            : base("r_GetKTYPEWJGL")
        {
            Add("@cMode", "cmode");
            Add("@typeid", "typeid");
            Add("@Ktypeid", "ktypeid");
            Add("@Ucode", "ucode");
            Add("@usercode", "usercode");
            Add("@fullname", "fullname");
            Add("@type", "type");
            Add("@standard", "standard");
            Add("@area", "area");
            Add("@unit1", "unit1");
            Add("@preprice1", "preprice1");
            Add("@preprice2", "preprice2");
            Add("@preprice3", "preprice3");
            Add("@preprice4", "preprice4");
            Add("@StartDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@MinPrice", "minprice");
            Add("@RecPrice", "recprice");
            Add("@rationPrice", "rationprice");
            Add("@OperatorID", "operatorid");
            Add("@Fitler", "fitler");
            Add("@KFitler", "kfitler");
            Add("@GetFilter", "getfilter");
            Add("@GUID", "guid");           
            Add("@UpFieldprice", "upfieldprice");
            Add("@inFieldprice", "infieldprice");
            Add("@AdinFieldprice", "adinfieldprice");
            // Unlike the other parameters, this one is registered with the extra arguments true
            // and 0. The non-R path reads it back under "@outvchcode".
            Add("@OutVchcode", "vchcode", true, 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = 0;
            int outvchcode=0;

            DataTable dt = new DataTable();
            // The match is exact and case-sensitive. "R" takes the first branch, while "r", a
            // missing key (read as an empty string) or any other value takes the output-parameter
            // branch.
            if (param.GetValue<string>("cmode", string.Empty) == "R")
            {
                dt = dbHelper.ExecuteProcedureAndReturnValue(this.Name, out result);
            }
            else
            {
                // The out argument replaces param with the output values, so param no longer
                // refers to the request after this call.
                result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out param);
                outvchcode = param.GetValue<int>("@outvchcode", 0);
            }
            // Example: mode "R" gives dt = rows, result = return value and vchcode = 0. Any other
            // mode gives an empty dt.
            var ret = new HashObject();
            ret["dt"] = dt;
            ret["result"] = result;
            ret["vchcode"] = outvchcode;
            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
