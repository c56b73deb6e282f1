/*
 * Runs p_hh_DelFixedChange for one FixedChangeID and returns the hash that the helper passes out,
 * with the procedure's integer return value added to it under "result".
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 资产增加、调整
    /// </summary>
    public class DelFixedChangeProc : Proc
    {
        public DelFixedChangeProc()
            : base("p_hh_DelFixedChange")
        {
            this.Add("@FixedChangeID", "FixedChangeID");
            // @RetMsg takes "" as its third argument here, while DelFixedDepreciationProc and
            // DelFixedMinusProc pass true for the same parameter.
            this.Add("@RetMsg", "RetMsg", "");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retObj = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retObj);
            // "result" is written after the helper has filled retObj, so a return of 0 appears as
            // retObj["result"] = 0 next to the entries the helper put there.
            retObj["result"] = result;
            ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}
