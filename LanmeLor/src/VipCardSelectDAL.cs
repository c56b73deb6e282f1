/*
 * Reads VIP card data: a discount lookup through GetVIPDiscountProc, an existence check in plain
 * SQL and a promo-type lookup through GetCardsPromoTypeProc, each using a helper from
 * GraspDbHelper.
 */
using System.Linq;
using System.Web;
using Galbenia.Web;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    [NeedLogin]
    public class VipCardSelectDAL
    {
        /// <summary>
        /// 会员折扣
        /// </summary>
        /// <param name="obj"></param>
        public IHashObject GetVIPDiscount(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetVIPDiscountProc();
                p.Run(db, obj);
                // The procedure's output parameters come back as outPutValue, and its return code
                // is added to that same object as lRet, so the caller reads both from one result.
                var output = p.ReturnValues.GetValue<IHashObject>("outPutValue");
                output["lRet"] = p.ReturnValues.GetValue<int>("returnValue");
                return output;
            }
        }
        public bool CheckHaveVipCard(int vipCardId)
        {
            string sql = "select 1 from VIPCards where CardID =" + vipCardId;
            // The result is true only when ExecuteIntSQL returns a positive value; the query
            // selects the constant 1 for a matching card.
            return GraspDbHelper.ExecuteIntSQL(sql) > 0;

        }

        /// <summary>
        /// Takes the helper from GraspDbHelper inside a using block, like
        /// GetVIPDiscount.
        /// </summary>
        public static int GetCardsPromoType(IHashObject parms)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetCardsPromoTypeProc();
                p.Run(db, parms);
                return p.ReturnValues.GetValue<int>("returnValue");
            }
        }

    }
}
