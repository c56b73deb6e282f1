using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DBConfig.Helpers
{
    /// <summary>
    /// Reads and writes DataBase.dat: the connection text with each byte XOR 0x80, ended by a
    /// plain CR LF (the format ZenreRo's ConfigReader reads).
    /// </summary>
    public static class EncryptHelper
    {
        private const string Provider = "Provider=SQLOLEDB.1;";

        /// <summary>
        /// Returns the stored connection text, or an empty string when the file does not exist.
        /// </summary>
        public static string Decrypt(string path)
        {
            path = LocalPath(path);
            if (!File.Exists(path))
                return string.Empty;
            byte[] bs = File.ReadAllBytes(path);
            int length = bs.Length;
            for (int i = 0; i < bs.Length; i++)
            {
                if (bs[i] == 13)
                {
                    length = i;
                    break;
                }
                bs[i] = (byte)(bs[i] ^ 0x80);
            }
            return Encoding.Default.GetString(bs, 0, length);
        }

        /// <summary>
        /// Splits "key=value;key=value" into a dictionary.
        /// </summary>
        public static Dictionary<string, string> DecryptSplit(string text)
        {
            var dic = new Dictionary<string, string>();
            foreach (string pair in (text ?? string.Empty).Split(';'))
            {
                int i = pair.IndexOf('=');
                if (i > 0)
                    dic[pair.Substring(0, i).Trim()] = pair.Substring(i + 1).Trim();
            }
            return dic;
        }

        /// <summary>
        /// Saves the connection to path, taken relative to the current directory as Form1 reads it
        /// back. Returns false when the file cannot be written.
        /// </summary>
        public static bool encrypt(string path, string server, string user, string pwd)
        {
            try
            {
                string text = Provider + "Password=" + pwd + ";Persist Security Info=True;User ID=" + user + ";Data Source=" + server;
                byte[] bs = Encoding.Default.GetBytes(text);
                for (int i = 0; i < bs.Length; i++)
                    bs[i] = (byte)(bs[i] ^ 0x80);
                using (var fs = new FileStream(LocalPath(Directory.GetCurrentDirectory() + path), FileMode.Create, FileAccess.Write))
                {
                    fs.Write(bs, 0, bs.Length);
                    fs.WriteByte(13);
                    fs.WriteByte(10);
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// The callers build paths with '\'; on other systems that is turned into the local separator.
        /// </summary>
        internal static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
