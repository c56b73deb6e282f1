// Stand-in for the Carpa framework's string helpers (Carpa.Common.StringUtils), not shipped with the
// project. Only the members the project calls.
using System.Security.Cryptography;
using System.Text;

namespace Carpa.Common
{
    public static partial class StringUtils
    {
        /// <summary>
        /// MD5 of the UTF-8 bytes of s, as 32 lower-case hex digits.
        /// </summary>
        public static string MD5(string s)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
