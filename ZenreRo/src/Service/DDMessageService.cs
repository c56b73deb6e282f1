/*
 * Implements the message contract as one shared WCF instance. Each call reads the corp ID, secret
 * and agent ID from config and builds a JSON command of type SEND_HH_DD_MSG. It then writes that
 * command as UTF-8 bytes, prefixed with $DDMSG$, to the NetClient given to the constructor. The
 * constructor also publishes its AutoResetEvent through HHInterLocker.DDMsgResetEvent.
 */
using System;
using System.Linq;
using System.Text;
using ZenreRo.DAL;
using Newtonsoft.Json.Linq;
using ZenreRo.Utils;
using System.Threading;
using System.ServiceModel;
using Grasp.NetSocket;

namespace ZenreRo.Service
{
    /// <summary>
    /// Single instance mode makes every call share this object, its client and its reset event.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class DDMessageService : IDDMessageService
    {
        private AutoResetEvent myResetEvent;
        private NetClient _client;
        /// <summary>
        /// 获取或设置客户端对象
        /// </summary>
        public NetClient Client
        {
            get { return _client; }
            set { _client = value; }
        }
        ClientDAL dal = new ClientDAL();
        /// <summary>
        /// 构造函数，传入客户端对象
        /// </summary>
        /// <param name="client"></param>
        public DDMessageService(NetClient client)
        {
            Client = client;
            // Created signaled, so the first wait on it passes at once. It then resets itself
            // after releasing each waiter.
            myResetEvent = new AutoResetEvent(true);
            HHInterLocker.DDMsgResetEvent = myResetEvent;
        }
        /// <summary>
        /// 发送消息,消息队列
        /// </summary>
        /// <param name="mobile">人员手机号</param>
        /// <param name="msg_body">消息主题</param>
        public void SendCorpTextMessage(string mobile, string msg_body, string id, string dbname)
        {
            Bean.DDConfigData ddConfigData = Util.ConfigReader.CreateInstance().GetConfigData();
            JObject json = new JObject();
            json.Add("command", "SEND_HH_DD_MSG");
            json.Add("dbname", dbname);
            json.Add("erp_userid", mobile);
            json.Add("corpid", ddConfigData.CorpID);
            json.Add("apptype", "HH");
            json.Add("msg_id", id);
            json.Add("msg_body", msg_body);
            json.Add("corpsecret", ddConfigData.CorpSecret);
            json.Add("appid", ddConfigData.AgentID);
            // A null Client throws here, and nothing in this method catches it.
            Client.Send(System.Text.Encoding.UTF8.GetBytes("$DDMSG$" + json.ToString()));
        }
    }
}
