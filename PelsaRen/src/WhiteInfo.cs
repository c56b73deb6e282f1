/*
 * Extends BaseInfo with an app ID and a user-names value held as one string.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class WhiteInfo : BaseInfo
    {
        [DataMember]
        public string AppID { get; set; }

        [DataMember]
        public string UserNames { get; set; }
    }
}
