/*
 * Runs p_hh_ComPkuCun with the same six keys as GetComPkuCunListProc and returns its rows as a
 * DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

/// <summary>
/// 特殊客户存量统计
/// </summary>
namespace LanmeLor
{
    public class GetComPkuCunProc:Proc
    {
        public GetComPkuCunProc():base("p_hh_ComPkuCun")
        {
            // Only the procedure name separates this from the list variant, since the parameter
            // pairings match one for one.
            this.Add("@szmode","mode");
            this.Add("@szPtypeId","ptypeid");
            this.Add("@szBtypeId","btypeid");
            this.Add("@szBeginDate","begindate");
            this.Add("@szEndDate","enddate");
            this.Add("@Operator","operator");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper,param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue,dt);
        }
    }
}
