/*
 * Plain data holder for a signed request: a parameter string, a timestamp, a sign value and the
 * encrypted parameters, each a string property over a private field with no checks or conversion.
 */
namespace ROSUtils.EncryptEntity
{
    /// <summary>
    /// 加密数据格式
    /// </summary>
    public class EncryptModel
    {
        private string paramString;

        public string ParamString
        {
            get { return paramString; }
            set { paramString = value; }
        }

        private string timeStamp;

        public string TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        private string sign;

        public string Sign
        {
            get { return sign; }
            set { sign = value; }
        }

        private string encryptParam;

        public string EncryptParam
        {
            get { return encryptParam; }
            set { encryptParam = value; }
        }

        /// <summary>
        /// The constructor sets nothing, so every property reads null until assigned.
        /// </summary>
        public EncryptModel()
        {
        }
    }
}
