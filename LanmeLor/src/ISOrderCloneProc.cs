/*
 * Runs P_gs_ISOrderClone with vchtype, etypeid, orderid, number and newid and returns the
 * procedure's output parameters as one hash under Str_ReturnValue.
 */
using Galbenia.Web.Script;

/// <summary>
/// 销售订单复制
/// </summary>
namespace LanmeLor
{
    public class ISOrderCloneProc : Proc
    {
        public ISOrderCloneProc()
            : base("P_gs_ISOrderClone")
        {
            this.Add("@VchType", "vchtype");
            this.Add("@szETypeID", "etypeid");
            this.Add("@OrderID", "orderid");
            this.Add("@szNumber", "number");
            this.Add("@NewID", "newid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Only output parameters come back here; unlike the period checks, no return value is
            // added to the hash.
            IHashObject outParams = dbHelper.ExecuteOutputParameterProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, outParams);
        }
    }
}
