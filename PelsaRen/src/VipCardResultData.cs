/*
 * Extends ResultData with a card number, a card identifier and begin and end times. BeginTime and
 * EndTime are strings, so they are not parsed or compared here. Any ordering check between them is
 * left to whoever reads them.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class VipCardResultData :ResultData
    {
        private string vipCarNo;
        [DataMember]
        public string VipCarNo
        {
            get { return this.vipCarNo; }
            set { this.vipCarNo = value; }
        }

        private string vipCarId;
        [DataMember]
        public string VipCarId
        {
            get { return this.vipCarId; }
            set { this.vipCarId = value; }
        }

        private string beginTime;
        [DataMember]
        public string BeginTime
        {
            get { return this.beginTime; }
            set { this.beginTime = value; }
        }

        private string endTime;
        [DataMember]
        public string EndTime
        {
            get { return this.endTime; }
            set { this.endTime = value; }
        }

    }
}
