/*
 * Runs r_GetWJGL and picks the call style from the request's "cmode". "R" returns rows with the
 * return value, and any other mode goes through output parameters to fetch a voucher code. The
 * caller gets one hash with "dt", "result" and "vchcode" in both branches. The parameters mirror
 * GetKTYPEWJGLProc without @Ktypeid and @KFitler.
 */
using Galbenia.Web.Script;
using System.Data;
namespace LanmeLor
{
    /// <summary>
    ///物价管理
    /// </summary>
    public class GetWJGLProc : Proc
    {
        public GetWJGLProc()
            : base("r_GetWJGL")
        {
            Add("@cMode", "cmode");
            Add("@typeid", "typeid");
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
            Add("@GetFilter", "getfilter");
            Add("@GUID", "guid");
            Add("@UpFieldprice", "upfieldprice");
            Add("@inFieldprice", "infieldprice");
            // Registered with an empty string as its default.
            Add("@AdinFieldprice", "adinfieldprice", "");
            // Registered with default 0 and without the true flag that GetKTYPEWJGLProc passes for
            // its @OutVchcode.
            Add("@outvchcode", "vchcode", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = 0;
            int outvchcode = 0;

            DataTable dt = new DataTable();
            // A missing "cmode" reads as empty and so falls to the else branch, and so does a
            // lowercase "r".
            if (param.GetValue<string>("cmode", string.Empty) == "R")
            {
                dt = dbHelper.ExecuteProcedureAndReturnValue(this.Name, out result);
            }
            else
            {
                // A separate hash receives the output values, so param still holds the request
                // after the call.
                IHashObject outparm = new HashObject();
                result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out outparm);
                outvchcode = outparm.GetValue<int>("@outvchcode", 0);
            }
            // On the "R" path vchcode stays 0. On the other path dt stays a new, empty table.
            var ret = new HashObject();
            ret["dt"] = dt;
            ret["result"] = result;
            ret["vchcode"] = outvchcode;
            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
