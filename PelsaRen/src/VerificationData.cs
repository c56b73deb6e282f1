/*
 * Wraps a single VerificationStr string; it has no Result field and does not derive from
 * ResultData.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class VerificationData
    {
        private string verificationStr;
        [DataMember]
        public string VerificationStr
        {
            get { return this.verificationStr; }
            set { this.verificationStr = value; }
        }

    }
}
