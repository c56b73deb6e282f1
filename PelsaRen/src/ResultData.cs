/*
 * Base for the response types that derive from it, giving each a numeric Result and a
 * ResultMessage string. Result defaults to 0 and ResultMessage to null when unset.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class ResultData
    {
        private int result;
        [DataMember]
        public int Result
        {
            get { return this.result; }
            set { this.result = value; }
        }

        private string resultMessage;
        [DataMember]
        public string ResultMessage
        {
            get { return this.resultMessage; }
            set { this.resultMessage = value; }
        }

    }
}
