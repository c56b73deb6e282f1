/*
 * Runs r_GetAccountYearCfg with title, day and mode values and returns the result table.
 * GetAccountYearCfgReturnvalueProc calls the same procedure with the same parameters but returns
 * the integer return value instead.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 查询财务年期存储过程
    /// </summary>
    public class GetAccountYearCfgProc : Proc
    {
        public GetAccountYearCfgProc()
            : base("r_GetAccountYearCfg")
        {
            Add("@szTitle", "title");
            Add("@lDay", "lday");
            Add("@sMode", "smode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
