/*
 * Calls the same procedure with the same parameters as GetAccountYearCfgProc but keeps only the
 * integer return value, so callers get a number, not a table.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 查询财务年期存储过程
    /// </summary>
    public class GetAccountYearCfgReturnvalueProc : Proc
    {
        public GetAccountYearCfgReturnvalueProc()
            : base("r_GetAccountYearCfg")
        {
            Add("@szTitle", "title");
            Add("@lDay", "lday");
            Add("@sMode", "smode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Use this class when only the return code matters, and GetAccountYearCfgProc when the
            // rows are needed.
            var returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}
