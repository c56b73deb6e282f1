/*
 * Hex and RSA helpers: a hex string becomes bytes, the bytes are decrypted in key-sized blocks
 * with an RSA key given as XML, and the decrypted blocks are joined and read as UTF-8 text.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace ROSUtils.InterfaceApi
{
    public static class EncryptUtils
    {
        /// <summary>
        /// 十六进制字符串转 byte[]
        /// </summary>
        public static byte[] HexToByteArray(string hex)
        {
            // Each pair of hex digits makes one byte in either case, e.g. "0AFF" gives {0x0A,
            // 0xFF}; an odd final digit is ignored.
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }

        /// <summary>
        /// 以 XML 形式的 RSA 私钥分块解密十六进制密文，返回 UTF-8 文本
        /// </summary>
        public static string RSADecrypt(string hexText, string rsaKey)
        {
            CspParameters param = new CspParameters();
            // The key container lives in the machine key store, not the current user's.
            param.Flags = CspProviderFlags.UseMachineKeyStore;
            using (RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider(param))
            {
                rsaProvider.FromXmlString(rsaKey);
                int keySize = rsaProvider.KeySize / 8;
                byte[] buffer = HexToByteArray(hexText);
                List<byte> list = new List<byte>();
                // Blocks are the key size in bytes, e.g. 128 for a 1024-bit key, so 512 hex digits
                // make two blocks; trailing bytes short of a full block are skipped. The false
                // argument selects PKCS#1 v1.5 padding rather than OAEP.
                for (int i = 0; i + keySize <= buffer.Length; i += keySize)
                {
                    byte[] block = new byte[keySize];
                    Array.Copy(buffer, i, block, 0, keySize);
                    list.AddRange(rsaProvider.Decrypt(block, false));
                }
                return Encoding.UTF8.GetString(list.ToArray());
            }
        }
    }
}
