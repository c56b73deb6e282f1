/*
 * Declares the header parameters for a sales order and runs z_insertDlyNdxOrder. It stores only
 * the procedure's integer return code, not a hash, so callers must read an int under
 * Str_ReturnValue. Several defaults are typed values (int, char, decimal) instead of strings.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 销售订单录入插入单条数据的存储过程
    /// </summary>
    public class InsertDlyNdxOrderProc : Proc
    {
        /// <summary>
        /// 销售订单录入插入单条数据的存储过程
        /// </summary>
        public InsertDlyNdxOrderProc()
            : base("z_insertDlyNdxOrder")/*使用的存储过程的名称*/
        {
            // @Date, @Number, @VchType and the btypeid, etypeid and ktypeid ids have null
            // defaults.
            Add("@Date", "date", null, null);
            Add("@Number", "number", null, null);
            Add("@VchType", "vchtype", null, null);         
            Add("@Summary", "summary", null, null);
            Add("@Comment", "comment", null, null);
            Add("@btypeid", "btypeid", null, null);
            Add("@etypeid", "etypeid", null, null);
            Add("@ktypeid", "ktypeid", null, null);
            Add("@ktypeid2", "ktypeid2", string.Empty, null);
            Add("@ifcheck", "ifcheck", string.Empty, null);
            Add("@checke", "checke", string.Empty, null);
            // The default for @Period is the int 0, unlike the "0" strings used in the detail-row
            // classes.
            Add("@Period", "period", 0, null);
            Add("@accounte", "accounte", string.Empty, null);
            Add("@inputno", "inputno", null, null);
            Add("@inputno1", "inputno1", string.Empty, null);
            Add("@draft", "draft", null, null);
            Add("@defdiscount", "defdiscount", null, null);
            // The default for @redword is the char 'F'.
            Add("@redword", "redword", 'F', null);
            Add("@szGatheringDate", "gatheringdate", null, null);
            Add("@szProjectid", "projectid", null, null);
            // The default for @nTotal is the decimal 0m.
            Add("@nTotal", "total", 0m, null);

            // The default for @nYearPeriod is 1 and for @VchtypeState is 2, both ints.
            Add("@nYearPeriod", "yearperiod", 1, null);
            Add("@VchtypeState", "vchtypestate", 2, null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            int returnValue;
            base.Run(dbHelper, param);
            // The execute call returns a table, but it is discarded here. Only returnValue is
            // kept.
            dbHelper.ExecuteProcedureAndReturnValue(this.Name, out returnValue);
            // Unlike the other insert classes, the code is added directly to ReturnValues without
            // being wrapped in a hash with outPutData.
            ReturnValues.Add(Str_ReturnValue, returnValue);           
        }
    }
}
