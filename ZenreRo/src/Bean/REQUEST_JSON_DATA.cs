/*
 * Carries one JSON request: an identifier, a command, a JObject of parameters, and response and
 * message text.
 */
using Newtonsoft.Json.Linq;

namespace ZenreRo.Bean
{
    class REQUEST_JSON_DATA
    {
        public string identifier { get; set; }
        public string command { get; set; }
        public JObject parameters { get; set; }
        public string resMsg { get; set; }
        public string msg { get; set; }
    }
}
