/*
 * Carries a card code and card ID as data members, on top of what BaseInfo supplies.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class DelWxCardInfo : BaseInfo
    {
        [DataMember]
        public string CardCode { get; set; }
        [DataMember]
        public string CardId { get; set; }
    }
}
