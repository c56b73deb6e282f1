/*
 * Defines two message payloads that stand alone rather than deriving from BaseInfo or ResultData.
 * TemplateMessageInfo addresses one recipient by AppID, OpenID and CardNo and carries its content
 * as a prebuilt JSON string. GetTemplateMessageInfo pairs an AppID with a templateID.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class TemplateMessageInfo
    {
        private string appID;
        [DataMember]
        public string AppID
        {
            get { return this.appID; }
            set { this.appID = value; }
        }

        private string openID;
        [DataMember]
        public string OpenID
        {
            get { return this.openID; }
            set { this.openID = value; }
        }

        private string cardNo;
        [DataMember]
        public string CardNo
        {
            get { return this.cardNo; }
            set { this.cardNo = value; }
        }

        /// <summary>
        /// JsonStr is stored as text and never parsed here, so malformed JSON passes through
        /// unchanged.
        /// </summary>
        private string jsonStr;
        [DataMember]
        public string JsonStr
        {
            get { return this.jsonStr; }
            set { this.jsonStr = value; }
        }
    }

    public class GetTemplateMessageInfo
    {
        private string appID;
        [DataMember]
        public string AppID
        {
            get { return this.appID; }
            set { this.appID = value; }
        }

        private string _templateID;
        [DataMember]
        public string templateID
        {
            get { return this._templateID; }
            set { this._templateID = value; }
        }
    }
}
