/*
 * Provides RSA encryption, decryption, signing and verification over XML-format keys, plus
 * creation of a PFX certificate by running an external tool. Instance members get their keys from
 * a certificate file under a server-mapped directory. That certificate is loaded lazily and
 * cached, and fixed keys are used instead when it is missing, unreadable or expired. Static
 * members take the key XML directly, so they work without a certificate. Encryption works in
 * key-sized blocks and returns lowercase hex, which the decryption path expects back. Failures are
 * logged and turned into an empty string or false.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Carpa.Logging;
using System.Web;
using Galbenia.Web.Script;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace DorneLix
{
    /// <summary>
    /// RSA加密、签名帮助类
    /// </summary>
    public class RSAUtils
    {
        #region Private Member Variables
        /// <summary>
        /// Certificate, PEM and tool paths are built by plain string concatenation onto this value,
        /// with no separator added.
        /// </summary>
        private string certDirectPath;
        /// <summary>
        /// Supplies "dogno", which is appended to the certificate password, and "offlinedays",
        /// which is passed to certificate creation.
        /// </summary>
        private IHashObject sysInfo;
        /// <summary>
        /// Cached after the first successful load. While loading fails it stays null, and loading
        /// is tried again on each access.
        /// </summary>
        private X509Certificate2 certificate;
        private string publicKey = string.Empty;
        /// <summary>
        /// Both keys start empty so the properties know to compute them; once set they are never
        /// recomputed.
        /// </summary>
        private string privateKey = string.Empty;
        #endregion

        /// <summary>
        /// Leaves sysInfo and the directory unset, which suits use of the static methods.
        /// </summary>
        public RSAUtils()
        {
        }

        /// <summary>
        /// Needs a live HttpContext, since the directory comes from Server.MapPath. With initFlag
        /// true the existing PFX file is deleted, so the Certificate property finds no file to
        /// load.
        /// </summary>
        public RSAUtils(IHashObject sysinfo, bool initFlag)
        {
            this.sysInfo = sysinfo;
            this.certDirectPath = HttpContext.Current.Server.MapPath(AppUtils.HHComDecrypt("jZshwa1oLtk6/C24HkiIjw=="));

            if (initFlag)
            {
                //删除原有证书文件
                string pfxFilePath = this.certDirectPath + AppUtils.HHComDecrypt("Ssqdo+KVGBsukQ9FBKp9fw==");
                if (File.Exists(pfxFilePath)) File.Delete(pfxFilePath);

                certificate = null;
            }
        }

        public X509Certificate2 Certificate
        {
            get
            {
                // Loading is tried only when nothing is cached and only if the file exists. The
                // password is a decrypted prefix followed by sysInfo's "dogno" value. Exportable
                // is needed so PrivateKey can later export the private key as XML.
                if (this.certificate == null)
                {
                    //证书文件格式(是包含私钥的PFX格式，密码)
                    string certificatePath = this.certDirectPath + AppUtils.HHComDecrypt("Ssqdo+KVGBsukQ9FBKp9fw==");
                    if (File.Exists(certificatePath))
                    {
                        try
                        {
                            certificate = new X509Certificate2(certificatePath,
                                AppUtils.HHComDecrypt("oy9imqjTSLQ=") + this.sysInfo.GetValue("dogno", string.Empty), X509KeyStorageFlags.Exportable);
                        }
                        catch (Exception ex)
                        {
                            // A bad password or corrupt file is logged and leaves the property
                            // returning null.
                            certificate = null;
                            Log.Error(AppUtils.HHComDecrypt("IGGpcTJ+s4vd6hV+Pk/mpluMJ1WLikDalCGhzYa/ij8=") + ex.Message);
                        }
                    }
                }

                return this.certificate;
            }
        }

        public string PublicKey
        { 
            get 
            {
                if (string.IsNullOrEmpty(publicKey))
                {
                    // This fixed key is used whenever CertVerify fails. It is replaced by the
                    // certificate's public key when the certificate loads and has not expired.
                    // Because the result is cached, a certificate that becomes valid later is not
                    // picked up by this instance.
                    publicKey = "<RSAKeyValue><Modulus>1pJQcLRuoSgiH2qM6olFQfNum6goJXumSwGWnrrw0bRYc8C8zmu4fhfZVXLDfTtVJ0PD0Vpuo/Mn9K8ep8Z85yCyPAqsvmnp5R7kqYntuufA3X9ZlDeVbXy2Hky9sX4i8lWxIzdu4qDtzcf/6aHWXtZi2Mcea/SZQ/p85/YEJuc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
                    if (this.CertVerify())
                    {
                        publicKey = this.Certificate.PublicKey.Key.ToXmlString(false);
                    }
                }

                return publicKey;
            }
        } 

        public string PrivateKey
        {
            get
            {
                if (string.IsNullOrEmpty(privateKey))
                {
                    // Same pattern as PublicKey: a fixed value unless CertVerify passes, otherwise
                    // the full key XML including private parameters. The result is cached for the
                    // lifetime of the instance.
                    privateKey = "YOUR_RSA_PRIVATE_KEY_XML";
                    if (this.CertVerify())
                    {
                        privateKey = this.Certificate.PrivateKey.ToXmlString(true);
                    }
                }
                return privateKey;
            }
        }

        /// <summary>
        /// Returns false both when the certificate has expired and when it is null, because reading
        /// NotAfter on a null Certificate throws and lands in the catch.
        /// </summary>
        private bool CertVerify()
        {
            try
            {
                // A NotAfter earlier than now gives a negative comparison, meaning expired;
                // NotBefore is not checked.
                if (this.Certificate.NotAfter.CompareTo(DateTime.Now) < 0)
                {
                    Log.Error(AppUtils.HHComDecrypt("aToEEBpsxBzu51zD1BFa8MGSYNfViZSCym4vi7HYi0g="));
                    return false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(AppUtils.HHComDecrypt("WWuFiU/quqkZTskrmTMuFYHJXHAOhIlMiUuMteyis10=") + ex.Message);
                return false;
            }

            return true;
        }

        public static string RSAEncrypt(string publicKey, string encryptingSource)
        {
            // Null or empty input yields an empty string without touching the key.
            if (string.IsNullOrEmpty(encryptingSource)) return string.Empty;

            try
            {
                // The provider uses the machine key store rather than the user's, and its
                // generated key is then replaced by the supplied XML.
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(
                    new CspParameters { Flags = CspProviderFlags.UseMachineKeyStore }))
                {
                    rsa.FromXmlString(publicKey);
                    byte[] fromEncrypt = Encoding.UTF8.GetBytes(encryptingSource);
                    int len = rsa.KeySize / 8;
                    // PKCS#1 v1.5 padding (the false argument to Encrypt) takes 11 bytes per
                    // block. For a 1024-bit key, len is 128 and bufLen is 117. A 300-byte input
                    // gives times 3 with blocks of 117, 117 and 66 bytes. That produces 384 bytes
                    // of ciphertext, or 768 hex characters.
                    int bufLen = len - 11;
                    int times = Convert.ToInt32(Math.Ceiling(fromEncrypt.Length * 1.0 / bufLen));
                    List<byte> blist = new List<byte>();
                    for (int loop = 0; loop < times; loop++)
                    {
                        // The last block is shorter, and Math.Min keeps the copy within the array.
                        int xLen = Math.Min(fromEncrypt.Length - bufLen * loop, bufLen);
                        byte[] xBuff = new byte[xLen];
                        Array.Copy(fromEncrypt, loop * bufLen, xBuff, 0, xLen);
                        blist.AddRange(rsa.Encrypt(xBuff, false));
                    }
                    return ByteArrayToHex(blist.ToArray());
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as invalid key XML, is logged and returns the same empty
                // string as empty input.
                Log.Error(AppUtils.HHComDecrypt("EgrDOanlz7w6IQFOO6mzWA==") + ex.Message);
                return string.Empty;
            }
        }

        public string RSAEncrypt(string encryptingSource)
        {
            // Uses the cached PublicKey, so it encrypts with the fixed fallback key when no valid
            // certificate is available.
            return RSAEncrypt(this.PublicKey, encryptingSource);
        }

        public static string RSADecrypt(string privateKey, string encryptedSource)
        {
            if (string.IsNullOrEmpty(encryptedSource)) return string.Empty;

            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(
                    new CspParameters { Flags = CspProviderFlags.UseMachineKeyStore }))
                {
                    rsa.FromXmlString(privateKey);
                    byte[] exportEncryData = HexToByteArray(encryptedSource);
                    int len = rsa.KeySize / 8;
                    // Each ciphertext block from RSAEncrypt is exactly the key size in bytes, so
                    // blocks are split at len with no 11-byte allowance. With a 1024-bit key, 768
                    // hex characters become 384 bytes and 3 blocks of 128.
                    int bufLen = len;
                    int times = Convert.ToInt32(Math.Ceiling(exportEncryData.Length * 1.0 / bufLen));
                    List<byte> blist = new List<byte>();
                    for (int loop = 0; loop < times; loop++)
                    {
                        int xLen = Math.Min(exportEncryData.Length - bufLen * loop, bufLen);
                        byte[] xBuff = new byte[xLen];
                        Array.Copy(exportEncryData, loop * bufLen, xBuff, 0, xLen);
                        blist.AddRange(rsa.Decrypt(xBuff, false));
                    }
                    UTF8Encoding ByteConverter = new UTF8Encoding();
                    // Bytes are joined before UTF-8 decoding because a multi-byte character may
                    // have been split across encryption blocks.
                    return ByteConverter.GetString(blist.ToArray());
                }
            }
            catch (Exception ex)
            {
                // A wrong key, bad hex or a tampered block all end here with an empty result.
                Log.Error(AppUtils.HHComDecrypt("EgrDOanlz7w6IQFOO6mzWGB15eBK9L/UI6yxp3wE1Rw=") + ex.Message);
                return string.Empty;
            }
        }

        public string RSADecrypt(string encryptedSource)
        {
            return RSADecrypt(this.PrivateKey, encryptedSource);
         }

        public static string RSASignature(string privateKey, string strSource)
        {
            try
            {
                // Takes the MD5 of the UTF-8 bytes. The Base64 round trip below restores the same
                // 16 bytes, so the formatter receives the raw hash.
                string strMD5 = Convert.ToBase64String(HashAlgorithm.Create("MD5")
                    .ComputeHash(Encoding.UTF8.GetBytes(strSource)));

                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(
                    new CspParameters { Flags = CspProviderFlags.UseMachineKeyStore }))
                {
                    rsa.FromXmlString(privateKey);
                    RSAPKCS1SignatureFormatter rSASignExchange = new RSAPKCS1SignatureFormatter(rsa);
                    rSASignExchange.SetHashAlgorithm("MD5");
                    // CreateSignature expects a hash matching the algorithm set above. The
                    // signature is returned as Base64, the form RSAVerifySignature decodes.
                    return Convert.ToBase64String(rSASignExchange.CreateSignature(Convert.FromBase64String(strMD5)));
                }
            }
            catch (Exception ex)
            {
                // Errors return an empty string; these include a null source and key XML without
                // private parameters.
                Log.Error(AppUtils.HHComDecrypt("0trQCZoGxrw83b6V/1YNZ4HFR1owYoB0dy01YoDprHs=") + ex.Message);
                return string.Empty;
            }
        }

        public string RSASignature(string strSource)
        {
            // Uses PrivateKey, which falls back to a fixed value when the certificate does not
            // verify.
            return RSASignature(PrivateKey, strSource);
        }

        public static bool RSAVerifySignature(string publicKey, string strSource, string decryptedDeformatter)
        {
            try
            {
                // Hashes the source exactly as RSASignature does, so only a signature over the
                // same UTF-8 text verifies.
                string strMD5 = Convert.ToBase64String(HashAlgorithm.Create("MD5")
                    .ComputeHash(Encoding.UTF8.GetBytes(strSource)));

                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(
                    new CspParameters { Flags = CspProviderFlags.UseMachineKeyStore }))
                {
                    rsa.FromXmlString(publicKey);
                    RSAPKCS1SignatureDeformatter deform = new RSAPKCS1SignatureDeformatter(rsa);
                    deform.SetHashAlgorithm("MD5");
                    // decryptedDeformatter is the Base64 signature. Malformed Base64 throws and is
                    // reported as false, the same as a mismatched signature.
                    return deform.VerifySignature(Convert.FromBase64String(strMD5),
                        Convert.FromBase64String(decryptedDeformatter));
                }
            }
            catch (Exception ex)
            {
                Log.Error(AppUtils.HHComDecrypt("pure7RIbc3LsHdL8MvQmPagz441kE62N6yi42YQCKzwtdQN9z/IDZw6ziqOI5feT") + ex.Message);
                return false;
            }
        }

        public bool RSAVerifySignature(string strSource, string decryptedDeformatter)
        {
            return RSAVerifySignature(this.PublicKey, strSource, decryptedDeformatter);
        } 

        /// <summary>
        /// Ensures the directory exists, then runs three tool commands in order. The second gets
        /// sysInfo's "offlinedays" (0 when absent), and the third gets the same password the
        /// Certificate property uses. issuer is set only on success; on any failure the method
        /// returns false and leaves it unchanged.
        /// </summary>
        public bool RSACreateCertificate(ref string issuer)
        {
            if (!Directory.Exists(this.certDirectPath))
            {
                Directory.CreateDirectory(this.certDirectPath);
            }
            string pwd;

            try
            {
                // Commands run through openssl, which catches its own errors. This catch therefore
                // sees only failures in forming the command strings or reading sysInfo.
                openssl(this.certDirectPath,
                    string.Format(AppUtils.HHComDecrypt("Gk5KFmyOMSBRBFK9YbTEL23CMELMVQ7e2O3K+nioG5jjnr53jBo5RK54p15Mf4OcIAhE4Si1BffUh7wGQ+Rs+KDIXiA0UyNOTftxB/EgMoG1Ln90Djf6w3XKLHd/PeiS0t4fwTYM4t48gqu1N1iHOqDczlBYjfaSxpqCVBC+1xw="), this.certDirectPath));

                openssl(this.certDirectPath,
                    string.Format(AppUtils.HHComDecrypt("Gk5KFmyOMSBRBFK9YbTEL23CMELMVQ7e2O3K+nioG5jjnr53jBo5RK54p15Mf4OcIAhE4Si1BffUh7wGQ+Rs+KDIXiA0UyNOTftxB/EgMoG1Ln90Djf6w3XKLHd/PeiS0t4fwTYM4t48gqu1N1iHOqDczlBYjfaSxtczl5pSXNJDjgDlO0Lw/BQ+Nw7sTmy7SPsOxhlDelxCw960JuMHfNoMLMEQIbk2WBIjU6QT5q3g+drLfGJwdgeHaBbtOgFsrX6oPTdNb7ooql8XLv3M16OqC7jC9e5PzhD+2yLD/uO5KFREwqCKHLk="),
                   this.certDirectPath, this.sysInfo.GetValue<int>("offlinedays", 0)));

                pwd = AppUtils.HHComDecrypt("oy9imqjTSLQ=") + this.sysInfo.GetValue("dogno", string.Empty);
                openssl(this.certDirectPath,
                    string.Format(AppUtils.HHComDecrypt("Gk5KFmyOMSBRBFK9YbTEL23CMELMVQ7e2O3K+nioG5jjnr53jBo5RK54p15Mf4OcIAhE4Si1BffUh7wGQ+Rs+KDIXiA0UyNOTftxB/EgMoG1Ln90Djf6w3XKLHd/PeiS0t4fwTYM4t48gqu1N1iHOqDczlBYjfaSxtczl5pSXNL0Rrr1FAJ4fQEAFUKe2Wbe1U5fmg3VsxCPkDePFsMDaFc="), this.certDirectPath, pwd));

            }
            catch (Exception ex)
            {
                Log.Error(AppUtils.HHComDecrypt("GZCCgXKoWKxvUBS72eXZqqNqcHgrH4G/OQTCm4smQ6o=") + ex.Message);
                return false;
            }

            try
            {
                // Two generated files are removed, and then the issuer is read through
                // Certificate. If no certificate is loaded, reading Issuer throws and the method
                // returns false.
                string pemFilePath = this.certDirectPath + AppUtils.HHComDecrypt("l70+FEGT5CxB7rVC1jBJjQ==");
                if (File.Exists(pemFilePath)) File.Delete(pemFilePath);

                string pfxFilePath = this.certDirectPath + AppUtils.HHComDecrypt("Ssqdo+KVGBsukQ9FBKp9fw==");
                if (File.Exists(pfxFilePath)) File.Delete(pfxFilePath);

                issuer = this.Certificate.Issuer;
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(AppUtils.HHComDecrypt("t4LZYkVVSu9I9KMa925VhwDcentvdR+y") + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Starts the executable under certPath with redirected streams and no window. It writes
        /// the command line and then "exit" to standard input, and waits for the process to end.
        /// Exceptions are caught here and not rethrown, so callers get no sign of failure.
        /// </summary>
        public static void openssl(string certPath, string CommandLine)
        {
            //build process  
            System.Diagnostics.Process p = new System.Diagnostics.Process();

            p.StartInfo.FileName = certPath + AppUtils.HHComDecrypt("S4wxy4JnpFuXlnuuCilOYA==");
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;

            try
            {
                p.Start();
                p.StandardInput.WriteLine(CommandLine);
                p.StandardInput.WriteLine("exit");
                // Standard output is drained before WaitForExit. Otherwise a full output pipe
                // could block the child, and the wait would never return.
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                p.Close();
            }
            catch (Exception message)
            {
                string str = message.Message;
            }
        }   

        public static string ByteArrayToHex(byte[] bytes)
        {
            StringBuilder builder = new StringBuilder();
            foreach (byte b in bytes)
            {
                // Writes two lowercase hex digits per byte, so {0x0a, 0xff} becomes "0aff" and the
                // output is twice the input length.
                builder.Append(b.ToString("x2"));
            }
            return builder.ToString();
        }

        public static byte[] HexToByteArray(string hex)
        {
            // An odd-length string drops its last character, and the HexNumber style accepts upper
            // or lower case, so "0aff" yields {0x0a, 0xff}. A non-hex pair throws FormatException,
            // which RSADecrypt turns into an empty result.
            int NumberChars = hex.Length / 2;
            byte[] bytes = new byte[NumberChars];
            for (int i = 0; i < NumberChars; i++)
            {
                bytes[i] = byte.Parse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
            }
            return bytes;
        }
    }
}
