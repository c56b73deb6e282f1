/*
 * Abstract base for goods bill helpers: it keeps the DbHelper passed to its constructor and uses
 * it to send grid query info to BillUtils. Creating, loading and saving bills are left to
 * subclasses.
 */
using Carpa.Logging;
using Galbenia.Web.Script;

namespace DorneLix
{
    public abstract class GoodsBillHelper : IGoodsBillHelper, IBillServiceHelper
    {
        protected DbHelper dbHelper;

        public virtual IHashObject GridQueryInfo(HashObject info, string Basetype)
        {
            return BillUtils.GridQueryInfo(dbHelper, info, Basetype);
        }

        public GoodsBillHelper(DbHelper dbHelper)
        {
            this.dbHelper = dbHelper;
        }

        #region IBillServiceHelper 成员

        public abstract IHashObject NewBill(VchType vchType);

        public abstract IHashObject LoadBill(IHashObject pageParams);

        public abstract void SaveBill(IHashObject bill);

        #endregion
    }
}
