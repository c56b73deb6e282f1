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
    /// PassVchBillService over HTTP through the client's proxy: save a sale as a draft, check it, post it.
    /// </summary>
    public class BillTests
    {
        private readonly PassVchBillServiceProxy service = new PassVchBillServiceProxy();

        public BillTests()
        {
            Server.SignIn();
            using (var db = Server.Db())
            {
                db.ExecuteNonQuerySQL("DELETE FROM GoodsStocks WHERE ptypeid = 'T-P1'");
                db.ExecuteNonQuerySQL("INSERT INTO GoodsStocks (ptypeid, ktypeid, qty, total) VALUES ('T-P1', 'T-K1', 1, 10)");
                db.ExecuteNonQuerySQL("INSERT IGNORE INTO btype (btypeid) VALUES ('T-B1')");
                db.ExecuteNonQuerySQL("UPDATE btype SET artotal = 0 WHERE btypeid = 'T-B1'");
            }
        }

        /// <summary>Runs one asynchronous proxy call; a server error comes back as the thrown exception.</summary>
        private T Call<T>(Action<WebServiceSucceedEventHandler<T>> call)
        {
            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEvent(false))
            {
                service.FailedCallback = e => { error = e; done.Set(); };
                call(r => { result = r; done.Set(); });
                Assert.True(done.WaitOne(60000));
            }
            if (error != null) throw error;
            return result;
        }

        private static IHashObject Sale(decimal qty)
        {
            IHashObject line = new HashObject();
            line["ptypeid"] = "T-P1";
            line["ktypeid"] = "T-K1";
            line["btypeid"] = "T-B1";
            line["qty"] = qty;
            line["price"] = 10;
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

        private int SaveDraft(IHashObject bill)
        {
            var index = (IHashObject)Call<object>(done => service.SaveBillData(BillSaveState.SaveDraft, bill, done));
            foreach (KeyValuePair<string, object> pair in index)
                if (string.Equals(pair.Key, "vchcode", StringComparison.OrdinalIgnoreCase)) bill["vchcode"] = Convert.ToInt32(pair.Value);
            return bill.GetValue<int>("vchcode");
        }

        [Fact]
        public void SaleIsSavedCheckedAgainstStockAndPosted()
        {
            IHashObject bill = Sale(2);
            int vchcode = SaveDraft(bill);
            Assert.True(vchcode > 0);

            bill["checkmode"] = 509;
            IHashObject negative = service.CheckVchData(bill);
            Assert.Equal(509, negative.GetValue<int>("checkmode"));
            Assert.Equal(1, negative.GetValue<int>("warnType"));

            using (var db = Server.Db()) db.ExecuteNonQuerySQL("UPDATE GoodsStocks SET qty = 5 WHERE ptypeid = 'T-P1'");
            Assert.Null(service.CheckVchData(bill));

            Call<IHashObject>(done => service.PassVch(bill, done));
            using (var db = Server.Db())
            {
                Assert.Equal(0, db.ExecuteIntSQL("SELECT draft FROM dlyndx WHERE vchcode = " + vchcode));
                Assert.Equal(3, db.ExecuteIntSQL("SELECT qty FROM GoodsStocks WHERE ptypeid = 'T-P1'"));
            }
            Assert.Equal(20m, service.GetGatherBtypeTotalInfo("T-B1").GetValue<decimal>("preartotal"));

            IHashObject gathering = new HashObject();
            gathering["btypeid"] = "T-B1";
            gathering["vchcode"] = vchcode;
            gathering["total"] = 20;
            Assert.Equal(0, Call<int>(done => service.SaveToGatheringDlyA(gathering, done)));
            Assert.Equal(0m, service.GetGatherBtypeTotalInfo("T-B1").GetValue<decimal>("preartotal"));
        }

        [Fact]
        public void PostingASaleBeyondStockFailsAndDropsTheDraft()
        {
            IHashObject bill = Sale(4);
            int vchcode = SaveDraft(bill);
            Exception e = Assert.ThrowsAny<Exception>(() => Call<IHashObject>(done => service.PassVch(bill, done)));
            Assert.Contains("库存数量不够", e.Message);
            using (var db = Server.Db())
            {
                Assert.Equal(0, db.ExecuteIntSQL("SELECT COUNT(*) FROM dlyndx WHERE vchcode = " + vchcode));
                Assert.Equal(1, db.ExecuteIntSQL("SELECT qty FROM GoodsStocks WHERE ptypeid = 'T-P1'"));
            }
        }

        [Fact]
        public void DeletedDraftIsGone()
        {
            IHashObject bill = Sale(1);
            int vchcode = SaveDraft(bill);
            Call<object>(done => service.DeleteSaveDraft(bill, () => done(null)));
            using (var db = Server.Db())
                Assert.Equal(0, db.ExecuteIntSQL("SELECT COUNT(*) FROM bakdly WHERE vchcode = " + vchcode));
        }
    }
}
