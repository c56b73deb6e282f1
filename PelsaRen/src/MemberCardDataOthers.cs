/*
 * Holds logo and background URLs plus an AppID and a CardID as strings. It does not derive from
 * ResultData, so it carries no Result or ResultMessage. The URLs are stored as given, with no
 * format check.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class MemberCardDataOthers
    {

        private string logoUrl;
        [DataMember]
        public string LogoUrl
        {
            get { return this.logoUrl; }
            set { this.logoUrl = value; }
        }

        private string backGroundUrl;
        [DataMember]
        public string BackGroundUrl
        {
            get { return this.backGroundUrl; }
            set { this.backGroundUrl = value; }
        }

        private string aPPID;
        [DataMember]
        public string AppID
        {
            get { return this.aPPID; }
            set { this.aPPID = value; }
        }

        private string cardID;
        [DataMember]
        public string CardID
        {
            get { return this.cardID; }
            set { this.cardID = value; }
        }
    }
}
