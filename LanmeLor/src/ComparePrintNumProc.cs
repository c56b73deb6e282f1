/*
 * Holds two wrappers for bill printing. ComparePrintNumProc runs ComparePrintNum with a voucher
 * code, voucher type and number and returns the procedure's integer return value.
 * SaveBillPrintRecordProc passes ten values describing one print to InsertBillPrintRecord and
 * returns the count the non-query call reports.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 检查单据打印日志
    /// </summary>
    public class ComparePrintNumProc : Proc
    {
        public ComparePrintNumProc()
            : base("ComparePrintNum")
        {
            this.Add("@VchCode", "vchcode");
            this.Add("@VchType", "vchtype");
            this.Add("@Number", "number");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();
            // The output hash is filled by the call but not kept; only the integer return value
            // reaches ReturnValues.
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out ho);
            this.ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }

    /// <summary>
    /// 保存打印记录
    /// </summary>
    public class SaveBillPrintRecordProc : Proc
    {
        public SaveBillPrintRecordProc()
            : base("InsertBillPrintRecord")
        {
            this.Add("@vchcode", "vchcode");
            this.Add("@BillNo", "billNo");
            this.Add("@UID", "UID");
            this.Add("@PrintDate", "printDate");
            this.Add("@Printer", "printer");
            this.Add("@PrintBillName", "printBillName");
            this.Add("@PrintVchType", "printVchType");
            this.Add("@PrintReason", "printReason");
            this.Add("@PrintMode", "printMode");
            this.Add("@Operator", "operator");  
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The stored result is the integer the non-query call returns; no rows come back.
            int returnValue = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}
