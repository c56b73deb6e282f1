/*
 * Pairs a VerificationIp string with a Guid held as a string, so neither the address format nor
 * the GUID format is checked on assignment.
 */
using System;
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class VerificationInfo
    {
        private string verificationIp;
        [DataMember]
        public string VerificationIp
        {
            get { return this.verificationIp; }
            set { this.verificationIp = value; }
        }

        private string guid;
        [DataMember]
        public string Guid
        {
            get { return this.guid; }
            set { this.guid = value; }
        }

    }
}
