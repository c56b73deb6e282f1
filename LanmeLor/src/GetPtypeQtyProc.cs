/*
 * Binds GetStockedQtyByPK to just two parameters, ktypeid and ptypeid, with no operator key. Run
 * calls base.Run and stores the procedure's DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class GetPtypeQtyProc : Proc
    {
        public GetPtypeQtyProc()
            : base("GetStockedQtyByPK")
        {
            Add("@szKtypeID", "ktypeid");
            Add("@szPtypeID", "ptypeid");
        }

        //执行子类扩展方法
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable loadData = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }

    
}
