/*
 * Holds configuration values as settable string properties: corporate app identifiers and secret,
 * a GUID, app type, version, and service and relay addresses.
 */
using System;

namespace ZenreRo.Bean
{
    internal class DDConfigData
    {
        public string CorpID { get; set; }

        public string AgentID { get; set; }

        public string CorpSecret { get; set; }

        public string Guid { get; set; }

        public string Apptype { get; set; }

        public string Version { get; set; }

        public string WcfAddress { get; set; }

        public string VDName { get; set; }

        public string RelayAddress { get; set; }
    }
}
