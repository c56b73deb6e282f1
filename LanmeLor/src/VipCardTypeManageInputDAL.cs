/*
 * Reads and writes VIP card type settings in two styles. Lookups open a DbHelper per call, bind
 * the id as an SQL parameter and return a table, one row or a row list, and the helper is disposed
 * on exit. The void save methods instead run one Proc each on a DbHelper the caller supplies,
 * without disposing it. The three string-keyed methods at the end bind a null id as an empty
 * string.
 */
using System;
using System.Linq;
using System.Data;
using Galbenia.Web.Script;


namespace LanmeLor
{
    [NeedLogin]
    public class VipCardTypeManageInputDAL
    {
        public DataTable GetPriceInfo()
        {
            const string sql = @"SELECT PRTypeID,PRDisname  FROM   xw_P_PriceType where IsBaseVis = 1   ORDER BY PRTypeID ";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                return dbHelper.ExecuteSQL(sql);
            }
        }
        /// <summary>
        /// Returns the display-name row of one price type, with pricetype bound as a parameter
        /// rather than concatenated into the SQL.
        /// </summary>
        public IHashObject GetVipPrice(string pricetype)
        {
            const string sql = "select prdisname from xw_p_pricetype where prtypeid =@pricetype";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@pricetype",pricetype);
                return dbHelper.SelectFirstRow(sql);
            }
        }
        public int VipCardInsertTypeInfo(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var dal = new VipCardInsertTypeInfoProc();
                dal.Run(dbHelper, obj);

                // Unlike the void save methods below, this one opens and disposes its own helper
                // and returns the procedure's int result.
                return dal.ReturnValues.GetValue<int>("returnValue");
            }

        }

        /// <summary>
        /// This method and the void save methods after it run on the caller's DbHelper outside any
        /// using block. The helper therefore stays open for the caller's next step, and the caller
        /// owns its disposal. None of them return the procedure's ReturnValues.
        /// </summary>
        public void DeleteGridData(DbHelper dbHelper, IHashObject obj)
        {
            var dal = new DeleteGridDataProc();
            dal.Run(dbHelper, obj);

        }

        public void InsertDiscounts(DbHelper dbHelper, IHashObject obj)
        {
            var dal = new  InsertDiscountsProc();
            dal.Run(dbHelper, obj);
        }

        public void InsertGDZK(DbHelper dbHelper, IHashObject obj)
        {
            var dal = new  InsertPtypeDisCountProc();
            dal.Run(dbHelper, obj);
        }

        public void InsertPtype(DbHelper dbHelper, IHashObject obj)
        {
            var dal = new  InsertPtypeProc();
            dal.Run(dbHelper, obj);
        }

        public void SaveVipCardCZYH(DbHelper dbHelper, IHashObject obj)
        {
            var dal = new  VipCardCZYH();
            dal.Run(dbHelper, obj);
        }

        public void SaveVipCardCTS(DbHelper dbHelper, IHashObject obj)
        {
            var dal = new  VipCardCTS();
            dal.Run(dbHelper, obj);
        }

        public void SaveIntegral(DbHelper dbHelper, IHashObject obj)
        {
            var dal = new SaveIntegralProc();
            dal.Run(dbHelper, obj);
        }

        public void SaveRewardData(DbHelper dbHelper, IHashObject obj)
        {
            var dal = new SaveRewardProc();
            dal.Run(dbHelper, obj);
        }

        /// <summary>
        /// Only the first matching reward row is returned.
        /// </summary>
        public IHashObject GetRewardData(int cardTypeID)
        {
            string sql = @"select * from VIPRewardDetail where  CardTypeID = @cardTypeID";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                return dbHelper.SelectFirstRow(sql);
            }
        }

        public IHashObject GetVipCardTypes(int cardTypeID)
        {
            // The left join keeps the card type when it has no IntegralPremium row; the premium
            // columns then come back null.
            string sql = @"SELECT * FROM VIPCardTypes a left join  IntegralPremium b on a.CardTypeID=b.CardTypeID  WHERE a.CardTypeID = @cardTypeID";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                return dbHelper.SelectFirstRow(sql);
            }
        }
        public IHashObjectList CheckPassiveUpdateRule(string cardTypeID)
        {
            // Finds card types that upgrade into the given one: ToVIPCard equals it and lsSave or
            // Integral is 1. Example: type 5 with ToVIPCard = 7 and Integral = 1 is returned for
            // cardTypeID 7.
            string sql = @"SELECT * FROM dbo.VIPCardTypes WHERE  (lsSave = 1 OR Integral = 1) AND ToVIPCard = @cardTypeID";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                return dbHelper.Select(sql);
            }
        }

        public IHashObjectList CheckUpdateRule(string cardTypeID)
        {
            // Self join returning only the columns of the type that the given type's ToVIPCard
            // points to. Example: for type 5 with ToVIPCard = 7, the row of type 7 comes back;
            // with no target, the list is empty.
            string sql = @"SELECT B.* FROM dbo.VIPCardTypes A INNER JOIN dbo.VIPCardTypes B ON A.ToVIPCard = B.CardTypeID WHERE A.CardTypeID = @cardTypeID";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                return dbHelper.Select(sql);
            }
        }

        public IHashObjectList GetVipCardAutoDiscounts(int cardTypeID)
        {
            string sql = @"select * from VIPCardAutoDiscounts where CardTypeID =@cardTypeID ORDER BY AutoID";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                return dbHelper.Select(sql);
            }
        }
        /// <summary>
        /// 取得商品积分信息
        /// </summary>
        /// <param name="cardTypeID"></param>
        /// <returns></returns>
        public IHashObjectList GetPtypeIntegral(int cardTypeID)
        {
            // The left join keeps integral rows whose product is missing from ptype, with
            // pfullname and pusercode then null.
            string sql = @"select pig.*,p.pfullname,p.pusercode from PtypeIntegral as Pig left join ptype P on pig.ptypeid = p.ptypeid where  CardTypeID = @cardTypeID ORDER BY DlyOrder";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                return dbHelper.Select(sql);
            }
        }
        public IHashObjectList GetCTS(int cardTypeID)
        {
            string sql = @"select * from CardTypeCTF where CardTypeID = @cardTypeID ORDER BY OrdId";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                return dbHelper.Select(sql);
            }
        }
        public IHashObjectList GetCZYH(int cardTypeID)
        {
            string sql = @"select * from CardTypeCZYH where CardTypeID = @cardTypeID ORDER BY OrdId";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                return dbHelper.Select(sql);
            }
        }
        public IHashObjectList GetGDZK(int cardTypeID)
        {
            // ptypeid, pusercode and pfullname come from ptype. A discount row whose ctdptypeid
            // has no ptype match therefore returns them as null but keeps ctddiscount.
            string sql = @"select b.ptypeid,b.pusercode,b.pfullname,a.ctddiscount from CardTypePDisCount a left join ptype b on a.ctdptypeid = b.ptypeid where a.CardTypeID = @cardTypeID ORDER BY a.OrdId";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                return dbHelper.Select(sql);
            }           
        }
        public bool CheckConsumed(int cardTypeID)
        {
            // COUNT yields exactly one row, so dr exists. The alias Num is read as num, which
            // DataRow resolves without regard to case. Example: three cards with NowTotal > 0 give
            // 3 and true; none give 0 and false.
            string sql = @"SELECT COUNT(CardID) AS Num FROM VIPCards WHERE NowTotal > 0 AND CardTypeID = @cardTypeID";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                DataRow dr = dbHelper.ExecuteFirstRowSQL(sql);
                return Convert.ToInt32(dr["num"]) > 0;
            }

        }
        public bool ChecklsSaved(int cardTypeID)
        {
            // Unlike CheckConsumed, this counts every card of the type regardless of NowTotal.
            string sql = @"SELECT COUNT(CardID) AS Num FROM VIPCards where CardTypeID =  @cardTypeID";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeID", cardTypeID);
                DataRow dr = dbHelper.ExecuteFirstRowSQL(sql);
                return Convert.ToInt32(dr["num"]) > 0;
            }

        }
        public bool CheckConsumed(string cardTypeId)
        {
            // String overload of CheckConsumed. A null id is bound as an empty string, and the
            // count is read through GetValue and compared with 0 as in the int overload.
            string sql = @" SELECT COUNT(CardID) AS Num FROM VIPCards WHERE NowTotal > 0  AND CardTypeID = @cardTypeId";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeId", cardTypeId ?? string.Empty);
                return dbHelper.SelectFirstRow(sql).GetValue("num", 0) > 0;
            }
        }

        public IHashObject GetCardTypeByID(string cardTypeId)
        {
            string sql = @" SELECT DiscountCard, Discount, AutoDiscount from VIPCardTypes WHERE CardTypeID = @cardTypeId";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeId", cardTypeId ?? string.Empty);
                return dbHelper.SelectFirstRow(sql);
            }
        }

        public IHashObjectList GetAutoDisById(string cardTypeId)
        {
            // Same table as GetVipCardAutoDiscounts, but only the band columns and no ORDER BY, so
            // row order is left to the database.
            string sql = @" SELECT DiscountBegin, DiscountEnd, DiscountRate FROM VIPCardAutoDiscounts  WHERE CardTypeID = @cardTypeId";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardTypeId", cardTypeId ?? string.Empty);
                return dbHelper.Select(sql);
            }
        }
    }
}
