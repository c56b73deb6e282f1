/*
 * Test helper around PassVchBillServiceProxy. Its constructor signs in, resets the stock of T-P1
 * at T-K1 to quantity 1 (total 10), and resets T-B1's artotal to 0. Sale builds a one-line bill,
 * SaveDraft sends it and copies the returned vchcode into the bill, and Post passes the bill.
 * Every call goes through Call, which turns the proxy's callbacks into a blocking call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using AllaLia.Bill.Proxy;
using Carpa.Collections;
using Carpa.Net;
using DorneLix.Proxy;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// Sales through PassVchBillService over HTTP, as the client's proxy sends them: goods T-P1 from warehouse
    /// T-K1 to customer T-B1 at 10 each, signed in as 00001, with one T-P1 in stock and nothing owed.
    /// </summary>
    class Sales
    {
        public readonly PassVchBillServiceProxy Service = new PassVchBillServiceProxy();

        public Sales()
        {
            Server.SignIn();
            using (var db = Server.Db())
            {
                db.ExecuteNonQuerySQL("DELETE FROM GoodsStocks WHERE ptypeid = 'T-P1'");
                db.ExecuteNonQuerySQL("INSERT INTO GoodsStocks (ptypeid, ktypeid, qty, total) VALUES ('T-P1', 'T-K1', 1, 10)");
                // INSERT IGNORE keeps an existing T-B1 row, and the UPDATE below resets its amount
                // either way.
                db.ExecuteNonQuerySQL("INSERT IGNORE INTO btype (btypeid) VALUES ('T-B1')");
                db.ExecuteNonQuerySQL("UPDATE btype SET artotal = 0 WHERE btypeid = 'T-B1'");
            }
        }

        /// <summary>Runs one asynchronous proxy call; a server error comes back as the thrown exception.</summary>
        public T Call<T>(Action<WebServiceSucceedEventHandler<T>> call)
        {
            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEvent(false))
            {
                // FailedCallback is set again on the shared Service for each call, so calls
                // through one Sales must not overlap.
                Service.FailedCallback = e => { error = e; done.Set(); };
                call(r => { result = r; done.Set(); });
                Assert.True(done.WaitOne(60000));
            }
            // A server error is rethrown on the test thread so Assert.Throws can see it. A
            // 60-second timeout fails the assertion above instead.
            if (error != null) throw error;
            return result;
        }

        public static IHashObject Sale(decimal qty)
        {
            IHashObject line = new HashObject();
            line["ptypeid"] = "T-P1";
            line["ktypeid"] = "T-K1";
            line["btypeid"] = "T-B1";
            line["qty"] = qty;
            line["price"] = 10;
            // Both the line total and the bill total are qty * 10, so qty 2 gives 20.
            line["total"] = qty * 10;
            IHashObject bill = new HashObject();
            bill["vchtype"] = (int)VchType.SALE_VCHTYPE;
            bill["date"] = DateTime.Today.ToString("yyyy-MM-dd");
            bill["btypeid"] = "T-B1";
            bill["ktypeid"] = "T-K1";
            bill["etypeid"] = "00001";
            bill["total"] = qty * 10;
            bill["draft"] = 1;
            bill["billopenstate"] = 0;
            bill["details"] = new List<object> { line };
            bill["accountdetails"] = new List<object>();
            return bill;
        }

        public int SaveDraft(IHashObject bill)
        {
            // The vchcode key is matched ignoring case and converted to int. It is stored on the
            // bill so that later calls refer to the saved voucher.
            var index = (IHashObject)Call<object>(done => Service.SaveBillData(BillSaveState.SaveDraft, bill, done));
            foreach (KeyValuePair<string, object> pair in index)
                if (string.Equals(pair.Key, "vchcode", StringComparison.OrdinalIgnoreCase)) bill["vchcode"] = Convert.ToInt32(pair.Value);
            return bill.GetValue<int>("vchcode");
        }

        public void Post(IHashObject bill)
        {
            Call<IHashObject>(done => Service.PassVch(bill, done));
        }
    }
}
