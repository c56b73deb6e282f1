/*
 * Reads and clones item-sale orders and looks up item-sale quantities and prices. The order,
 * audit-state and clone lookups pass a parameter hash to a Proc and return what it stores under
 * returnValue. The quantity-price and price lookups run parameterized SQL directly instead. Each
 * method opens its own helper and disposes it before returning.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    public class ItemSaleDAL
    {
        public IHashObject GetItemSaleOrder(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new ItemSaleOrderProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public int GetAuditState(int Vchtype, int Vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure reads vchtype and vchcode from a new hash built from the two
                // arguments.
                var hashObj = new HashObject();
                hashObj["vchtype"] = Vchtype;
                hashObj["vchcode"] = Vchcode;
                var proc = new GetAuditStateProc();
                proc.Run(dbHelper, hashObj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public IHashObject ISOrderClone(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new ISOrderCloneProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public IHashObject GetItemPtypeQtyPrice(IHashObject data)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A saved itemSaleDetail row for this item-sale type, product and unit code wins;
                // otherwise qty is 1 and the price comes from fn_GetUnitPrice for the product and
                // unit. Both branches name their columns qty and preprice4, so callers read one
                // shape.
                string sql = "IF EXISTS (SELECT 1 FROM dbo.itemSaleDetail WHERE ISTypeId =@istypeid AND ptypeid = @ptypeid AND ucode =@ucode ) ";
                sql += " SELECT qty,price preprice4 FROM dbo.itemSaleDetail WHERE ISTypeId = @istypeid AND ptypeid =@ptypeid AND ucode =@ucode ELSE ";
                sql += " SELECT 1 qty,preprice4 FROM dbo.fn_GetUnitPrice(@ptypeid,0) WHERE ptypeid = @ptypeid and ucode=@ucode ";
                dbHelper.AddParameter("@istypeid", data.GetValue<string>("istypeid"));
                dbHelper.AddParameter("@ptypeid", data.GetValue<string>("ptypeid"));
                // A missing ucode is sent as 0.
                dbHelper.AddParameter("@ucode", data.GetValue<int>("ucode", 0));
                IHashObject result = dbHelper.SelectFirstRow(sql);
                // When neither branch yields a row the caller gets an empty hash, never null.
                if (result == null)
                {
                    result = new HashObject();
                }
                return result;
            }
        }

        public decimal GetypeIsReperice4(string istypeId)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Only rows with deleted = 0 count; when no row matches, the method returns 0.
                string sql = "SELECT top 1 price FROM dbo.itemSale WHERE istypeid = @istypeid and deleted = 0";
                dbHelper.AddParameter("@istypeid", istypeId);
                IHashObject row = dbHelper.SelectFirstRow(sql);
                if (row == null)
                {
                    return 0;
                }
                return row.GetValue<decimal>("price", 0);
            }

        }
    }
}
