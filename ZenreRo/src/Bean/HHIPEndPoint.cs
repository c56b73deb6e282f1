/*
 * Holds an IP address string and an integer port as a mutable pair, with plain get and set
 * properties.
 */
namespace ZenreRo.Bean
{
    class HHIPEndPoint
    {
        private string iPAddress;

        public string IPAddress
        {
            get { return iPAddress; }
            set { iPAddress = value; }
        }
        private int port;

        public int Port
        {
            get { return port; }
            set { port = value; }
        }
    }
}
