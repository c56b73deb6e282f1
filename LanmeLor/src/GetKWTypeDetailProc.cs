/*
 * Wraps p_hh_QrykwtypeDetail. It maps seven request keys and returns the procedure's rows as a
 * DataTable.
 */
using Galbenia.Web.Attributes;
using Galbenia.Web.Script;
using System.Data;
using LanmeLor;
namespace LanmeLor
{
    public class GetKWTypeDetailProc : Proc
    {
        public GetKWTypeDetailProc()
            : base("p_hh_QrykwtypeDetail")
        {
            Add("@writeState", "writeState");
            Add("@cmode", "cmode");
            // The procedure's "SZ" parameters read the shorter keys "ptypeid", "ktypeid" and
            // "sltypeid".
            Add("@SZPTYPEID", "ptypeid");
            Add("@SZKTYPEID", "ktypeid");
            Add("@goodsorderid", "goodsorderid");
            Add("@OperatorID", "operatorid");
            // Only the "sltypeid" key has a default, which is the empty string, so it is the one
            // key a request may leave out.
            Add("@SZSLTYPEID", "sltypeid", string.Empty);
        }

        /// <summary>
        /// 执行GetKWTypeDetailProc
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }

    }


}
