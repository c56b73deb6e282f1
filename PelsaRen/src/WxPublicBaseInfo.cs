/*
 * Groups an account's app ID, secret, user name, AES key string and a Guid value as data members.
 */
using System;
using System.Runtime.Serialization;


namespace PelsaRen
{
    public class WxPublicBaseInfo
    {
        [DataMember]
        public string AppID { get; set; }

        [DataMember]
        public string AppSecret { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string EncodingAESKey { get; set; }

        /// <summary>
        /// This is a string rather than System.Guid, so its format is not checked.
        /// </summary>
        [DataMember]
        public string Guid  { get; set; }
    }
}
