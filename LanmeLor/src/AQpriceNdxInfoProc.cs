/*
 * Maps seventeen request keys onto p_hh_AQpriceNdxInfo, runs it, and publishes only its integer
 * return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AQpriceNdxInfoProc : Proc
    {
        public AQpriceNdxInfoProc()
            : base("p_hh_AQpriceNdxInfo")
        {
            // VchCode is the only entry here with an explicit default (0), so a request without
            // "vchcode" still supplies a value.
            Add("@VchCode", "vchcode",0);
            Add("@number", "number");
            // @VchDate is fed from key "date", not "vchdate".
            Add("@VchDate", "date");
            Add("@BeginDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@DeptID", "deptid");
            Add("@EtypeID", "etypeid");
            Add("@InputNO", "inputno");
            Add("@BtypeID", "btypeid");
            Add("@Linker", "linker");
            Add("@LinkTel", "linktel");
            Add("@State", "state");
            Add("@Price", "price");
            Add("@VchMode", "vchmode");
            Add("@pricename", "pricename");
            Add("@Summary", "summary");
            Add("@Comment", "comment");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int erroNum = dbHelper.ExecuteReturnValueProcedure(Name);
            // The raw error number is stored directly under Str_ReturnValue, not wrapped in a
            // HashObject.
            ReturnValues.Add(Str_ReturnValue, erroNum);
        }
    }
}
