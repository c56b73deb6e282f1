/*
 * Runs P_HH_GetPtypePrice for a ptypeid and unit code and returns the full result set as a
 * DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// P_HH_GetPtypePrice获取FIFO取商品最后进价
    /// </summary>
    public class GetGetPtypePriceProc : Proc
    {
        public GetGetPtypePriceProc()
            : base("P_HH_GetPtypePrice")
        {
            this.Add("@szPtypeid", "ptypeid");
            this.Add("@Ucode", "ucode");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);            
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
