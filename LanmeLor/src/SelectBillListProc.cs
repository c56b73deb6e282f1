/*
 * Runs z_GetBillNdxInfo_List with dlyorder, ptypeid, billno, typesort and operator and returns the
 * rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SelectBillListProc : Proc
    {
        public SelectBillListProc()
            : base("z_GetBillNdxInfo_List")
        {
            this.Add("@dlyorder", "dlyorder");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@billno", "billno");
            // SelectBillProc also registers typesort; its procedure name lacks the _List suffix.
            this.Add("@TypeSort", "typesort");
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
