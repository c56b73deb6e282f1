/*
 * Adds a single CardId string to the Result and ResultMessage inherited from ResultData.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class MemberCardData : ResultData
    {

        private string cardId;
        [DataMember]
        public string CardId
        {
            get { return this.cardId; }
            set { this.cardId = value; }
        }
    }
}
