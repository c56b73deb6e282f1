/*
 * Runs P_hh_loadItemSalePtype with a single istypeid parameter and returns the whole result set as
 * a DataTable.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 指定商品的所有销售类型
    /// </summary>
    public class LoadItemSalePtypeProc : Proc
    {
        public LoadItemSalePtypeProc()
            : base("P_hh_loadItemSalePtype")
        {
            this.Add("@istypeid", "istypeid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
