/*
 * Maps two accounting-period queries onto procedures that return tables. One takes only a year;
 * the other adds a recalculation input and a start day. Both call base.Run and then execute by
 * name, returning the DataTable as the result.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 获取年度会计初始化的会计年详细信息
    /// </summary>
    public class GetAc_LoadFPeriodPeoc : Proc
    {
        public GetAc_LoadFPeriodPeoc()
            : base("p_Ac_LoadFPeriod") 
        {
            // The single input is the year.
            Add("@Year","year");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 获取年度会计初始化的会计月详细信息
    /// </summary>
    public class GetAC_InitPeriodsPeoc : Proc
    {
        public GetAC_InitPeriodsPeoc()
            : base("P_AC_InitPeriods")
        {
            Add("@Year", "year");
            // @ReCalc and @FromDay are paired with "recalc" and "fromday" beside the year.
            Add("@ReCalc", "recalc");
            Add("@FromDay", "fromday");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The table from the procedure is the whole result, with no separate return code.
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
