/*
 * Holds an app ID and a card code, without inheriting from BaseInfo.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class DelWxVipCardInfo
    {
        [DataMember]
        public string AppID { get; set; }
        [DataMember]
        public string WxCardCode { get; set; }
    }
}
