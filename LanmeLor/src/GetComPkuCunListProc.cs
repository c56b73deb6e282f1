/*
 * Runs p_hh_ComPkuCunList with mode, ptypeid, btypeid, a date range and operator, returning the
 * result set as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

/// <summary>
/// 特殊客户存量统计
/// </summary>
namespace LanmeLor
{
    public class GetComPkuCunListProc:Proc
    {
        public GetComPkuCunListProc():base("p_hh_ComPkuCunList")
        {
            // @szmode is paired with the plain key mode, and GetComPkuCunProc uses this same set
            // of six keys.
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
