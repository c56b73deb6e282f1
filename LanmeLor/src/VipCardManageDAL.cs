/*
 * Data access for VIP cards and card types, marked NeedLogin. Three methods run procs: the card
 * list, the card state and the card-type delete. The rest issue short parameterised selects
 * against VIPCards with VIPCardTypes, sysdata and MenInfo, returning the first row as an
 * IHashObject. Every method opens its own DbHelper.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 会员卡管理、销售管理
    /// </summary>
    [NeedLogin]
    public class VipCardManageDAL
    {
        #region 查询列表
        /// <summary>
        ///  查询列表
        /// </summary>
        /// <param name="objparam"> 
        /// cardState 卡状态
        /// cardTypeID 会员typeid
        /// cardID 会员cardid
        /// phoneNum 返回的手机号码参数
        /// </param>
        public DataTable GetVipCardInfo(IHashObject objparam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetVipCardTypeInfoProc proc = new GetVipCardTypeInfoProc();
                proc.Run(dbHelper, objparam);
                // The list comes from GetVipCardTypeInfoProc, and its filters are whatever keys
                // that proc binds from objparam.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        ///  查询卡状态
        /// </summary>
        /// <param name="obj">CardID</param>
        /// <returns></returns>
        public int GetVipCardState(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetVipCardStateProc proc = new GetVipCardStateProc();
                proc.Run(dbHelper, obj);
                // The state is passed through as the proc's int, with no mapping of codes here.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 获取vip卡密码
        /// </summary>
        /// <param name="cardId">卡ID</param>
        /// <returns>返回查询信息</returns>
        public IHashObject GetVipCardPasswordInfo(int cardId)
        {
            // The comma join with the WHERE condition acts as an inner join, so a card whose type
            // row is missing yields no row. The query returns lsSave together with CardState.
            string sql = "Select t.lsSave,v.CardState from VIPCards v,VIPCardTypes t where v.CardTypeID = t.CardTypeID and v.CardID = @cardId";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The int id is bound as its string form.
                dbHelper.AddParameter("@cardId", cardId.ToString());
                return dbHelper.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 获取vip卡密码
        /// </summary>
        /// <param name="cardId">卡ID</param>
        /// <returns>返回查询信息</returns>
        public IHashObject GetVipCardPassword(int cardId)
        {
            // This is the same lookup as GetVipCardPasswordInfo, minus the CardState column.
            string sql = "Select t.lsSave from VIPCards v,VIPCardTypes t where v.CardTypeID = t.CardTypeID and v.CardID = @cardId";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardId", cardId.ToString());
                return dbHelper.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 获取单店模式下的店号
        /// </summary>
        /// <returns></returns>
        public IHashObject GetStoreSys()
        {
            // The key MenDianID is fixed in the SQL, so no parameter is bound. If several sysdata
            // rows match, only the first is returned.
            string sql = "SELECT SubValue  FROM sysdata WHERE SubName = 'MenDianID'";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                return dbHelper.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 获取单店模式下的机构号
        /// </summary>
        /// <returns></returns>
        public IHashObject GetStoreCode(string menName)
        {
            // Nothing here enforces unique store names, so only the first matching row's MenID
            // comes back.
            string sql = "SELECT MenID  FROM MenInfo WHERE MenName = @menName";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@menName", menName);
                return dbHelper.SelectFirstRow(sql);
            }
        }

        /// <summary>
        ///  判断该门店是否已经存在
        /// </summary>
        /// <param name="storeName"></param>
        /// <returns></returns>
        public IHashObject IsExistInStore(string storeName)
        {
            // Presence is signalled by whether a row comes back. The selected constant 1 carries
            // no other data.
            string sql = "SELECT 1 FROM dbo.MenInfo WHERE MenName = @storename";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@storename", storeName);
                return dbHelper.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 删除vip类型选中项
        /// </summary>
        /// <param name="obj">CardTypeID</param>
        /// <returns>return</returns>
        public int DelVipCardTypeInfo(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DeleteCardTypeProc proc = new DeleteCardTypeProc();
                proc.Run(dbHelper, obj);
                // The delete proc's int code is returned unchanged for the caller to interpret.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion
    }
}
