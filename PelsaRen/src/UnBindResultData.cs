/*
 * Extends ResultData with four independent card-related strings; nothing here keeps them
 * consistent with one another.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class UnBindResultData : ResultData
    {
        private string cardNo;
        [DataMember]
        public string CardNo
        {
            get { return this.cardNo; }
            set { this.cardNo = value; }
        }

        private string wxCardCode;
        [DataMember]
        public string WxCardCode
        {
            get { return this.wxCardCode; }
            set { this.wxCardCode = value; }
        }

        private string wxCardId;
        [DataMember]
        public string WxCardId
        {
            get { return this.wxCardId; }
            set { this.wxCardId = value; }
        }

        /// <summary>
        /// CarId and WxCardId are separate members, so a response can set either, both or neither;
        /// unset ones stay null.
        /// </summary>
        private string carId;
        [DataMember]
        public string CarId
        {
            get { return this.carId; }
            set { this.carId = value; }
        }

    }
}
