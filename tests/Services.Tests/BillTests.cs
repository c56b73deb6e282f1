/*
 * Tests PassVchBillService's sale flow through the helpers in Sales. For each test, Sales resets
 * the stock of T-P1 to 1 and T-B1's receivable to 0. A sale is saved as a draft to get its
 * vchcode, then checked, posted and settled by a gathering. The assertions read dlyndx, bakdly and
 * GoodsStocks directly to see the server's effect.
 */
using System;
using Carpa.Collections;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// PassVchBillService over HTTP through the client's proxy: save a sale as a draft, check it, post it.
    /// </summary>
    public class BillTests
    {
        /// <summary>
        /// xUnit creates a new BillTests instance for each test, so each test gets a fresh Sales
        /// and the same starting stock.
        /// </summary>
        private readonly Sales sales = new Sales();

        [Fact]
        public void SaleIsSavedCheckedAgainstStockAndPosted()
        {
            IHashObject bill = Sales.Sale(2);
            int vchcode = sales.SaveDraft(bill);
            Assert.True(vchcode > 0);

            // With qty 2 against 1 in stock, check mode 509 returns a warning with warnType 1.
            // After the stock is raised to 5, the same check returns null.
            bill["checkmode"] = 509;
            IHashObject negative = sales.Service.CheckVchData(bill);
            Assert.Equal(509, negative.GetValue<int>("checkmode"));
            Assert.Equal(1, negative.GetValue<int>("warnType"));

            using (var db = Server.Db()) db.ExecuteNonQuerySQL("UPDATE GoodsStocks SET qty = 5 WHERE ptypeid = 'T-P1'");
            Assert.Null(sales.Service.CheckVchData(bill));

            sales.Post(bill);
            using (var db = Server.Db())
            {
                db.AddParameter("@vchcode", vchcode);
                Assert.Equal(0, db.ExecuteIntSQL("SELECT draft FROM dlyndx WHERE vchcode = @vchcode"));
                // 5 - 2 = 3 left after posting, and the customer then owes 2 * 10 = 20.
                Assert.Equal(3, db.ExecuteIntSQL("SELECT qty FROM GoodsStocks WHERE ptypeid = 'T-P1'"));
            }
            Assert.Equal(20m, sales.Service.GetGatherBtypeTotalInfo("T-B1").GetValue<decimal>("preartotal"));

            IHashObject gathering = new HashObject();
            gathering["btypeid"] = "T-B1";
            gathering["vchcode"] = vchcode;
            gathering["total"] = 20;
            // A gathering of 20 against this vchcode brings preartotal back to 0.
            Assert.Equal(0, sales.Call<int>(done => sales.Service.SaveToGatheringDlyA(gathering, done)));
            Assert.Equal(0m, sales.Service.GetGatherBtypeTotalInfo("T-B1").GetValue<decimal>("preartotal"));
        }

        [Fact]
        public void PostingASaleBeyondStockFailsAndDropsTheDraft()
        {
            IHashObject bill = Sales.Sale(4);
            int vchcode = sales.SaveDraft(bill);
            // Qty 4 against 1 in stock: posting fails with 库存数量不够 in the message, the draft row is
            // removed from dlyndx, and the stock stays at 1.
            Exception e = Assert.ThrowsAny<Exception>(() => sales.Post(bill));
            Assert.Contains("库存数量不够", e.Message);
            using (var db = Server.Db())
            {
                db.AddParameter("@vchcode", vchcode);
                Assert.Equal(0, db.ExecuteIntSQL("SELECT COUNT(*) FROM dlyndx WHERE vchcode = @vchcode"));
                Assert.Equal(1, db.ExecuteIntSQL("SELECT qty FROM GoodsStocks WHERE ptypeid = 'T-P1'"));
            }
        }

        [Fact]
        public void CheckingOnlyInapplicableModesFindsNothing()
        {
            IHashObject bill = Sales.Sale(1);
            sales.SaveDraft(bill);
            bill["checkmodes"] = "506";
            // With only mode 506 requested, the check returns null for this sale.
            Assert.Null(sales.Service.CheckVchDataNew(bill));
        }

        [Fact]
        public void DeletedDraftIsGone()
        {
            IHashObject bill = Sales.Sale(1);
            int vchcode = sales.SaveDraft(bill);
            // DeleteSaveDraft's callback takes no value, so it is wrapped to call done(null) and
            // release Call's wait.
            sales.Call<object>(done => sales.Service.DeleteSaveDraft(bill, () => done(null)));
            using (var db = Server.Db())
            {
                db.AddParameter("@vchcode", vchcode);
                Assert.Equal(0, db.ExecuteIntSQL("SELECT COUNT(*) FROM bakdly WHERE vchcode = @vchcode"));
            }
        }
    }
}
