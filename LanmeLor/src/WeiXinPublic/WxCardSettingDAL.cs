/*
 * Manages the link between an external card id and a chosen member card type. The insert methods
 * write a card type or a binding, LoadWxPublicCardBind reads the bindings for a card id, and
 * CheckWxPublicCardBind tests whether a binding already exists. Each method puts its arguments
 * into a new hash object under fixed keys, runs one procedure object on its own DbHelper, and
 * returns "returnValue".
 */
using Galbenia.Web.Script;
using System.Data;
namespace LanmeLor.WeiXinPublic
{
    public class WxCardSettingDAL
    {
        /// <summary>
        /// 添加微信会员卡卡类型
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int InsertWxPublicCardType(IHashObject data)
        {
            using (DbHelper dh=GraspDbHelper.DbHelper)
            {
                // The caller's hash object goes to the procedure as it is, so the key names must
                // match what the procedure expects.
                InsertWxPublicCardTypeProc proc = new InsertWxPublicCardTypeProc( );
                proc.Run(dh, data);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }

        }


        /// <summary>
        /// 获取绑定的会员卡
        /// </summary>
        /// <param name="cardid"></param>
        /// <returns></returns>
        public DataTable LoadWxPublicCardBind(string cardid)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                IHashObject data = new HashObject( );
                // The key "cardid" is the only parameter given to the procedure.
                data["cardid"] = cardid;
                LoadWxPublicCardBindProc proc = new LoadWxPublicCardBindProc();
                proc.Run(dh, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }

        }

        /// <summary>
        /// 检测是否已经绑定
        /// </summary>
        /// <param name="chosecardtype"></param>
        /// <param name="cardid"></param>
        /// <returns></returns>
        public int CheckWxPublicCardBind(string chosecardtype, string cardid)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                IHashObject data = new HashObject();
                // The same two keys are used as in InsertWxPublicCardBind, so a check and an
                // insert on the same values describe the same binding.
                data["chosecardtype"] = chosecardtype;
                data["cardid"] = cardid;
                CheckWxPublicCardBindProc proc = new CheckWxPublicCardBindProc();
                proc.Run(dh, data);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }


        /// <summary>
        /// 添加微信公众平台卡类别与会员卡类别绑定
        /// </summary>
        /// <param name="cardid"></param>
        /// <param name="chosecardtype"></param>
        /// <returns></returns>
        public int InsertWxPublicCardBind(string cardid, string chosecardtype)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                IHashObject data = new HashObject( );
                data["cardid"] = cardid;
                data["chosecardtype"] = chosecardtype;
                // This class does not call the check first; callers decide whether to run
                // CheckWxPublicCardBind before inserting.
                InsertWxPublicCardBindProc proc = new InsertWxPublicCardBindProc( );
                proc.Run(dh, data);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        
    }
}
