/*
 * Receives files uploaded in chunks, one chunk per request, and writes them below the
 * application's data folder. Initialize reads the query string: Clear deletes what an earlier
 * upload left, First starts a new file list in session, and any other request must find that list
 * already there. DoReceive checks each chunk's CRC, writes the chunk at its Start offset and
 * records the file path. The client must therefore send First with the first chunk and send chunks
 * in order. Every outcome is answered as plain UTF-8 text, OK or the error message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using Galbenia.Common;

namespace Galbenia.Web.UI.Silverlight
{
    public class MultiFileReceiver : Galbenia.Web.Script.BinaryContent
    {
        private const string cSessionPrefix = "__MFR_";

        // name of session variables
        private const string cTempDirKey = cSessionPrefix + "TempDir";
        private const string cFileListKey = cSessionPrefix + "FileList";

        public override void Initialize()
        {
            base.Initialize();

            string result;
            try
            {
                bool clear = GetBool("Clear");

                if (clear)
                {
                    // Clear only cleans up and receives nothing, even when chunk parameters are
                    // present.
                    Cleanup(true);
                }
                else
                {
                    List<string> fileList = null;

                    bool first = GetBool("First");
                    if (first)
                    {
                        fileList = new List<string>();
                        // First replaces any list left from an earlier upload without deleting
                        // that upload's files.
                        Session[cFileListKey] = fileList;
                    }
                    else
                    {
                        fileList = (List<string>)Session[cFileListKey];
                        if (fileList == null)
                        {
                            throw new Exception("取不到会话 " + cFileListKey);
                        }
                    }

                    DoReceive(fileList);
                }

                result = "OK";
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing parameter, a CRC mismatch or a path outside the
                // data folder, reaches the client as the exception message.
                result = ex.Message;
            }

            Response.ContentEncoding = System.Text.Encoding.UTF8;
            Response.Write(result);
            End();
        }

        private static readonly string basePath =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        // 附带删除文件
        public static void Cleanup(bool deleteFiles)
        {
            // Requires HttpContext.Current; without a session there is nothing recorded to clean.
            HttpSessionState session = HttpContext.Current.Session;
            if (session == null) return;

            if (deleteFiles)
            {
                // A recorded temporary directory means an upload without Dir, so the whole
                // directory is removed. With a named directory, only the files listed for this
                // session are deleted and other content there stays.
                string tempDir = (string)session[cTempDirKey];
                if (tempDir != null)
                {
                    string fullDir = Path.Combine(basePath, tempDir);
                    if (Directory.Exists(fullDir))
                    {
                        Directory.Delete(fullDir, true);
                    }
                }
                else
                {
                    List<string> fileList = (List<string>)session[cFileListKey];
                    if (fileList != null)
                    {
                        foreach (string f in fileList)
                        {
                            if (File.Exists(f))
                            {
                                File.Delete(f);
                            }
                        }
                    }
                }
            }

            // Both session keys are cleared in every case, so ReceivedFilenames is empty
            // afterwards.
            session.Remove(cTempDirKey);
            session.Remove(cFileListKey);
        }

        // 得到本次接收的文件的全路径名数组
        public static string[] ReceivedFilenames
        {
            get
            {
                HttpSessionState session = HttpContext.Current.Session;
                if (session != null)
                {
                    List<string> fileList = (List<string>)session[cFileListKey];
                    if (fileList != null)
                    {
                        // ToArray returns a copy, so callers cannot change the session's list
                        // through it.
                        return fileList.ToArray();
                    }
                }

                return new string[0];
            }
        }

        private void DoReceive(IList<string> fileList)
        {
            string userName = Request.QueryString["Dir"];

            // 如有指定目录则使用指定目录
            if (!string.IsNullOrEmpty(userName))
            {
                // Names starting with a dot are rejected here, and CombineUnder below also stops
                // any name that resolves outside the data folder. Clearing the temp marker makes
                // Cleanup delete only the listed files. Without Dir, files go to temp\<SessionID>
                // under the data folder.
                if (userName.Substring(0, 1) == ".") throw new Exception("非法目录名");
                Session[cTempDirKey] = null;
            }
            else
            {
                // 无目录，则是 web 在线上载临时文件，使用临时目录
                userName = "temp\\" + Session.SessionID;
                Session[cTempDirKey] = userName; // Cleanup要用
            }

            string dir = CombineUnder(basePath, userName, "非法目录名");
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

            // The file name arrives encoded and is passed through StringUtils.SimpleDecrypt with a
            // fixed key before use.
            string filename = StringUtils.SimpleDecrypt(GetStr("Filename"), "FILENAME_KEY_PLACEHOLDER");
            int start = GetInt("Start");
            int size = GetInt("Size");
            int CRC = GetInt("CRC");

            // Size sets the buffer length; the request body is expected to be exactly this chunk.
            byte[] buffer = new byte[size];
            Request.InputStream.Read(buffer, 0, size);

            // CRC验证
            int checkSum = CRC32.GetCRC32(buffer);
            if (checkSum != CRC) // we'll call this an abort
            {
                throw new Exception("CRC 验证失败");
            }

            string fileFullPath = CombineUnder(dir, filename, "非法文件名");

            FileStream fs;
            // An existing file is reopened without truncation only when Start is above 0. Start 0
            // recreates it empty, so resending a first chunk restarts the file.
            if (File.Exists(fileFullPath) && start > 0)
                fs = File.OpenWrite(fileFullPath);
            else
                fs = File.Create(fileFullPath);

            // 检查下键值传送是否丢失
            if (start > fs.Length)
            {
                // A gap is refused: with 1000 bytes on disk, Start 2000 fails, Start 1000 appends
                // and a smaller Start overwrites from that point. The stream is closed here
                // because the using block below has not been reached yet.
                long length = fs.Length;
                fs.Close();
                throw new Exception(string.Format("Start值{0} > Length值{1}", start, length));
            }

            using (fs)
            {
                fs.Position = start;

                fs.Write(buffer, 0, size);
                fs.Flush();
            }

            // Repeated chunks of the same file record its path once.
            if (!fileList.Contains(fileFullPath))
            {
                fileList.Add(fileFullPath);
            }
        }

        // 合并路径，并确保结果位于 baseDir 之下
        private static string CombineUnder(string baseDir, string relative, string errorMessage)
        {
            // The root always ends in exactly one separator, so a sibling such as data2 cannot
            // pass the prefix test for data.
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                + Path.DirectorySeparatorChar;
            // GetFullPath resolves .. segments first: base C:\app\data with "..\x" becomes
            // C:\app\x, which fails the check. The comparison ignores case.
            string full = Path.GetFullPath(Path.Combine(root, relative));
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception(errorMessage);
            }
            return full;
        }

        private bool GetBool(string name)
        {
            // Only the exact text True counts; true or 1 read as false.
            return Request.QueryString[name] == "True";
        }

        private int GetInt(string name)
        {
            string ret = GetStr(name);
            // Non-numeric text makes int.Parse throw, and Initialize reports that back like any
            // other error.
            return int.Parse(ret);
        }

        private string GetStr(string name)
        {
            string ret = Request.QueryString[name];
            if (string.IsNullOrEmpty(ret))
            {
                // Missing and empty parameters are both rejected with the parameter's name.
                throw new Exception("非法参数 " + name);
            }
            return ret;
        }
    }
}
