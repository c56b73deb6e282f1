/*
 * Holds a server address and a Guid string as plain properties; unlike most types here, neither
 * carries a DataMember attribute.
 */
using System;

namespace PelsaRen
{
    public class ConfigData
    {
        private string serverAddress;
        public string ServerAddress
        {
            get { return this.serverAddress; }
            set { this.serverAddress = value; }
        }

        private string guid;
        public string Guid
        {
            get { return this.guid; }
            set { this.guid = value; }
        }

    }
}
