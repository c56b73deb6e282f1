/*
 * Extends ResultData with one QRCardUrl string, returned as set with no URL checks.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class QRCardResultData : ResultData
    {
        private string qrCardUrl;
        [DataMember]
        public string QRCardUrl
        {
            get { return this.qrCardUrl; }
            set { this.qrCardUrl = value; }
        }

    }
}
