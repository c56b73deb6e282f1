/*
 * Queries initial commission settings through a procedure with four paired inputs. Run calls
 * base.Run, executes by name and returns the DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>功能：存储过程封装：获取提成初始设置
    /// <para>时间：2014-03-25</para>
    /// </summary>
    public class GetIniCommissionProc : Proc
    {
        public GetIniCommissionProc()
            : base("p_hh_GetIniCommission") 
        {
            Add("@szBTypeID", "btypeid");
            // @szType is paired with the input name "cmode", not a name matching the parameter.
            Add("@szType", "cmode");
            Add("@szParID", "parid");
            Add("@OperatorID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            // The table is returned as-is under the single return key.
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
