/*
 * Runs P_HH_Bom_PtypeStat_List with the same five keys as GetBom_PtypeStat and returns its rows as
 * a DataTable under Str_ReturnValue.
 */
using System.Data; using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetBom_PtypeStatList : Proc
    {
        public GetBom_PtypeStatList()
            : base("P_HH_Bom_PtypeStat_List")
        {
            this.Add("@szPTypeID", "ptypeid");
            // The parameter is spelled @szDtypeID here but is still paired with the key dtypeid.
            this.Add("@szDtypeID", "dtypeid");
            this.Add("@szBeginDate", "begindate");
            this.Add("@szEndDate", "enddate");
            this.Add("@OperatorID", "operator");
        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }//过程执行
    }
}
