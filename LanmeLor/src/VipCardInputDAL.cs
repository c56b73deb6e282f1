/*
 * Looks up and saves membership card data. Most methods run one SQL query with the caller's values
 * bound as parameters and return the first row as a hash object. CheckRewardPersonLimit,
 * GetVipCardTypeInfo and SaveVipCard instead run procedure objects and read their return values.
 * GetStoreList, GetVipPhoto and GetLastDiscount return lists, tables or mode-chosen rows. Each
 * call opens and disposes its own DbHelper.
 */
using System.Linq;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    [NeedLogin]
    public class VipCardInputDAL
    {
        /// <summary>
        /// 获取门店信息
        /// </summary>
        /// <returns></returns>
        public IHashObjectList GetStoreList()
        {
            string strSQL = @"SELECT MenName ,MenID FROM MenInfo ORDER  BY MenID";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                return dh.Select(strSQL);
            }
        }

        /// <summary>
        /// 获取发卡人员数量
        /// </summary>
        /// <param name="cardno"></param>
        /// <returns></returns>
        public IHashObject GetSponorCount(string cardno)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // The count covers every card whose SponorCardNo is this card number.
                string strSQL = @"SELECT Count(CardNo) Sponorcount from VIPCards WHERE SponorCardNo = @CardNo";
                dh.AddParameter("@CardNo", cardno);
                return dh.SelectFirstRow(strSQL);
            }
        }
        /// <summary>
        /// 检查是否达到支持发卡上限
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public int CheckRewardPersonLimit(IHashObject param)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                CheckRewardPersonLimitProc proc = new CheckRewardPersonLimitProc();
                proc.Run(dh, param);
                return proc.ReturnValues.GetValue<int>("returnValue");

            }
        }
        /// <summary>
        /// 获取会员类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetVipCardTypeInfo(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                VipCardLoadInfoProc proc = new VipCardLoadInfoProc( );
                proc.Run(dh,obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");

            }
        }
        /// <summary>
        /// 判断B类ID是否存在并且可用
        /// </summary>
        /// <param name="btypeID"></param>
        /// <returns></returns>
        public IHashObject GetBtypeExist(string btypeID)
        {
            // cnt counts btype rows with this id whose deleted flag is 1; the caller decides what
            // 0 means.
            string strSQL = @"Select count(1) as cnt From Btype Where deleted = 1 and btypeid = @btypeID ";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@btypeID", btypeID);
                return dh.SelectFirstRow(strSQL);
            }
        }

        /// <summary>
        /// 检测手机号码是否已经存在
        /// </summary>
        /// <param name="strTel"></param>
        /// <returns></returns>
        public IHashObject GetTelIsExist(string strTel,int cardId)
        {
            // cardId is formatted in as an integer to leave out that card, so a row comes back
            // only when a different card has the phone number.
            string strSQL = string.Format("SELECT TOP 1 * FROM dbo.VIPCards WHERE HolderTel=@holdertel and cardId<>{0} ", cardId);
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@holdertel", strTel ?? string.Empty);
                return dh.SelectFirstRow(strSQL);
            }
        }

        /// <summary>
        /// 判断B类是否是分类
        /// </summary>
        /// <param name="btypeID"></param>
        /// <returns></returns>
        public IHashObject GetBtypeClassify(string btypeID)
        {
            // cnt is non-zero when the btype row has child rows (BSonnum > 0).
            string strSQL = @"Select count(1) as cnt From Btype where BSonnum > 0 and btypeid =  @btypeID";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@btypeID", btypeID);
                return dh.SelectFirstRow(strSQL);
            }
        }
        /// <summary>
        /// 检测lsSave会员卡    0--非储值卡   1--储值卡
        /// </summary>
        /// <param name="cardTypdId"></param>
        /// <returns></returns>
        public IHashObject ChecklsSave(string cardTypdId)
        {
            // A row comes back only when the card type has lsSave = 1.
            string strSQL = "Select 1 from VIPCardTypes where lsSave = 1 and CardTypeID = @cardtypeid";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@cardtypeid", cardTypdId);
                return dh.SelectFirstRow(strSQL);
            }
        }
        /// <summary>
        /// 获取门店ID
        /// </summary>
        /// <param name="storeName"></param>
        /// <returns></returns>
        public IHashObject GetStoreID(string storeName)
        {
            string strSQL = "SELECT MenID  FROM  MenInfo WHERE MenName =@storename";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@storename", storeName);
                return dh.SelectFirstRow(strSQL);
            }
        }
        /// <summary>
        /// 生成会员卡
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject SaveVipCard(IHashObject obj)
        {
           using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                SaveVipCardProc proc = new SaveVipCardProc( );
                proc.Run(dh,obj);
                IHashObject res =new HashObject();
                // res is replaced by the procedure's "outPutValue" hash, and then the procedure's
                // return code is added to it as lRet.
                res = proc.ReturnValues.GetValue<IHashObject>("outPutValue");
                res["lRet"] = proc.ReturnValues.GetValue<int>("returnValue");
                return res;
            }
        }


        public DataTable GetVipPhoto(int cardId)
        {
            // The query builds a relative url for each photo from Cardid and orderid: Cardid 12
            // with orderid 3 gives Base/GoodsImage.gspx?style=ptype&ptypeid=12&orderid=3.
            string strSQL = @"SELECT 'Base/GoodsImage.gspx?style=ptype&ptypeid='+cast(Cardid as varchar(20))+'&orderid='+cast(orderid as varchar(20))+ '' as url,name,imgurl as onlyurl,orderid FROM dbo.VipCard_Photo WHERE CardId=@cardid";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@cardid", cardId);
                return dh.ExecuteSQL(strSQL);
            }
        }

        /// <summary>
        /// 获取往来单位全称
        /// </summary>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        public string GetBFullName(string btypeid)
        {
            string sql = "select bfullname from btype where btypeid = @btypeid";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@btypeid", btypeid);
                DataRow dr = dh.ExecuteFirstRowSQL(sql);
                return dr["bfullname"].ToString();
            }
        }
    
        public IHashObject GetLastDiscount(int mode,string cardTypeID,string cardNo,string nowTotal)
        {
            string strSQL = string.Empty;
    
            // mode 1 reads the card type's discount settings, and mode 2 reads the card by its
            // number. Mode 3 works out the discount in effect: the joined auto-discount tier's
            // DiscountRate (100 when no tier joins) if AutoDiscount is 1, otherwise the fixed
            // Discount.
            switch (mode)
            {
                case 1:
                    strSQL = @" SELECT Discount, DiscountCard, AutoDiscount  FROM VIPCardTypes  WHERE CardTypeID = @cardtypeid";
                    break;
                case 2:
                   strSQL = @"  SELECT CardNo, CardTypeID, NowTotal  FROM  VIPCards  WHERE CardNo = @cardno";
                    break;
                case 3:
                   strSQL = @" SELECT TOP 1 D.CardTypeID , LastDiscount = CASE WHEN T.AutoDiscount = 1 THEN ISNULL(D.DiscountRate, 100) ELSE T.Discount END  FROM    VIPCardTypes AS T LEFT JOIN VIPCardAutoDiscounts AS D ON D.CardTypeID = T.CardTypeID WHERE T.DiscountCard = 1  AND T.CardTypeID =@cardtypeid";
                   // The range filter is added whenever cardNo is not the empty string, and that
                   // includes null. The range is half-open, so a nowTotal of 500 matches a
                   // 500–1000 tier but not a 0–500 tier.
                   if (cardNo != string.Empty)
                    {
                        strSQL += "  AND ( @nowtotal >= D.DiscountBegin  AND @nowtotal < D.DiscountEnd )";
                    }
                    break;
            }
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // All three parameters are bound whatever the mode, and a null value is bound as
                // an empty string.
                dh.AddParameter("@cardtypeid", cardTypeID ?? string.Empty);
                dh.AddParameter("@cardno", cardNo ?? string.Empty);
                dh.AddParameter("@nowtotal", nowTotal ?? string.Empty);
                return dh.SelectFirstRow(strSQL);
            }
        }
    }
}
