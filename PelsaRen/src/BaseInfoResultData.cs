/*
 * Extends ResultData with binding status and card identifiers, so a response carries Result and
 * ResultMessage plus these fields. The properties are plain field wrappers; isBind defaults to
 * false and the strings to null until set.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class BaseInfoResultData :  ResultData
    {
        private bool isbind;
        [DataMember]
        public bool isBind
        {
            get { return this.isbind; }
            set { this.isbind = value; }
        }

        private string cardNo;
        [DataMember]
        public string CardNo
        {
            get { return this.cardNo; }
            set { this.cardNo = value; }
        }

        private string cardId;
        [DataMember]
        public string CardId
        {
            get { return this.cardId; }
            set { this.cardId = value; }
        }

        private string name;
        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// WxCardCode is kept separate from CardNo and CardId; nothing here derives one from
        /// another.
        /// </summary>
        private string wxCardCode;
        [DataMember]
        public string WxCardCode
        {
            get { return this.wxCardCode; }
            set { this.wxCardCode = value; }
        }

    }
}
