using System.Collections;
using AllaLia.Bill;
using Galbenia.Web.Script;
using LanmeLor;
using LanmeLor.Bill;

namespace StockCom
{
    /// <summary>
    /// One goods bill on its way to the books: saves it as a draft (index, detail lines and account
    /// lines in one transaction), then posts the draft.
    /// </summary>
    public class PassVchBill
    {
        private readonly PassVchDAL passVchDAL;

        public PassVchBill(BillIndex billIndex)
        {
            this.BillIndex = billIndex;
            this.passVchDAL = new PassVchDAL(billIndex);
        }

        /// <summary>
        /// The bill's state; after SaveDraftData VchCode is the draft's code and OldVchCode the one it had.
        /// </summary>
        public BillIndex BillIndex { get; private set; }

        /// <summary>
        /// Saves the bill's header ("details" and "accountdetails" as sent by the bill page) as a draft.
        /// </summary>
        public void SaveDraftData(IHashObject billData)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.BeginTransaction();
                try
                {
                    this.passVchDAL.SaveDlyndx(dbHelper, billData);
                    this.passVchDAL.SaveBakdly(dbHelper, billData.GetValue<IList>("details", null), this.BillIndex.BillOpenState, this.BillIndex.VchType);
                    this.passVchDAL.SaveDlyA(dbHelper, billData.GetValue<IList>("accountdetails", null), this.BillIndex.BillOpenState);
                    dbHelper.CommitTransaction();
                }
                catch
                {
                    dbHelper.RollbackTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// Posts the saved draft: the pre-posting run (PassVchCheck.PassVchCheckBefore), whose error
        /// (erroNum) comes back as it is, then the posting itself. The result carries "erroNum".
        /// </summary>
        public IHashObject PassVch()
        {
            IHashObject checkResult = new PassVchCheck(this.BillIndex).PassVchCheckBefore();
            if (checkResult.GetValue<int>("erroNum", 0) != 0)
            {
                return checkResult;
            }
            return this.passVchDAL.CreateDly(this.BillIndex.BillOpenState);
        }
    }
}
