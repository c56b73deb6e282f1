/*
 * Runs P_AC_GetXJLL with five pairs and stores its output-parameter values, read as one object,
 * under Str_ReturnValue.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class XJLLProc : Proc
    {
        public XJLLProc()
            : base("P_AC_GetXJLL")
        {
            Add("@Value", "value", 0m);
            // The paired names fusercode and fdc are the same as in FSProc, but here they pair
            // with @cUsercode and @CIS, and there is no assistitems or nocharge pair.
            Add("@cUsercode", "fusercode");
            Add("@FYear", "fyear");
            Add("@FPeriod", "fperiod");
            Add("@CIS", "fdc");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject result = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
