/*
 * Extends ResultData with the same kind of binding fields as BaseInfoResultData, but under
 * different member names (IsBinding, CardID, WxcardCode), so the two types do not match when read
 * by name.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class BaseResultData : ResultData
    {
        /// <summary>
        /// Defaults to false, so a response built without setting it reads as not bound.
        /// </summary>
        private bool isBinding;
        [DataMember]
        public bool IsBinding
        {
            get { return this.isBinding; }
            set { this.isBinding = value; }
        }

        private string cardNo;
        [DataMember]
        public string CardNo
        {
            get { return this.cardNo; }
            set { this.cardNo = value; }
        }

        private string cardID;
        [DataMember]
        public string CardID
        {
            get { return this.cardID; }
            set { this.cardID = value; }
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

        private string wxcardCode;
        [DataMember]
        public string WxcardCode
        {
            get { return this.wxcardCode; }
            set { this.wxcardCode = value; }
        }

    }
}
