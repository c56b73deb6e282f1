/*
 * Declares a WCF contract with one operation that sends a text message to the user with a given
 * mobile number, tagged with a message id and database name.
 */
using System.ServiceModel;

namespace ZenreRo.Service
{
    [ServiceContract]
    public interface IDDMessageService
    {
        /// <summary>
        /// 发送钉钉消息,消息队列
        /// 这个接口不能直接注册为WebServices,因为要传递客户端对象
        /// 如果要注册为WebServices,请用其他的方式传递客户端对象
        /// </summary>
        /// <param name="mobile">人员手机号</param>
        /// <param name="msg_body">消息主题</param>
        [OperationContract]
        void SendCorpTextMessage(string mobile, string msg_body, string id, string dbname);
    }
}
