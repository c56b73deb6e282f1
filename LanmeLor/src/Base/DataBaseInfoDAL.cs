/*
 * Handles database backup, restore and the backup log, and zips and unzips single backup files.
 * Each database method opens a helper from GraspDbHelper.DbHelper in a using block, so it is
 * disposed on return or on an exception. It then either runs a procedure object and reads its
 * result from ReturnValues under the key returnValue, or runs SQL text it builds itself. The two
 * zip methods use only the file system and SharpZipLib. Failures inside their try blocks come back
 * as false instead of an exception.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Galbenia.Web.Script;
using System.Data;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using ICSharpCode.SharpZipLib.Checksum;
namespace LanmeLor.Base
{
    /// <summary>
    /// 备份数据库
    /// </summary>
    public class DataBaseInfoDAL
    {
        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BackupDataBase(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {//备份数据库延长连接时间
                // The timeout is raised on the helper before Run, so the backup procedure runs
                // under it; setting it after Run would not affect this call.
                dbHelper.CommandTimeout = 800000;
                BackupDataBaseProc proc = new BackupDataBaseProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 写入备份日志
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject WriteBackup(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                WriteBackupInfo proc = new WriteBackupInfo();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 读取备份数据信息
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable ReadBackupDataInfo(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                ReadBackupInfo proc = new ReadBackupInfo();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 删除备份数据库
        /// </summary>
        /// <param name="backName"></param>
        /// <returns></returns>
        public bool DeleteBackup(string backName)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Single quotes are doubled so the name stays one SQL string literal, e.g. a'b is
                // written as 'a''b'.
                string sql = string.Format(@"delete from backupd where backupname = '{0}'", backName == null ? null : backName.Replace("'", "''"));
                long count = dbHelper.ExecuteNonQuerySQL(sql);
                // True when at least one row was removed, including when several rows share the
                // name; no match gives false.
                return count == 0 ? false : true;
            }
        }

        /// <summary>
        /// 语句恢复
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool ExecRestorProc(string sql)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                long count = dbHelper.ExecuteNonQuerySQL(sql);
                // Success is only a count of exactly -1 from the helper; any other count,
                // including 0, gives false.
                return count == -1 ? true : false;
            }
        }

        /// <summary>
        /// 恢复数据库
        /// </summary>
        /// <returns></returns>
        public IHashObject RestorDataBase(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                PRestorDataBase proc = new PRestorDataBase();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 读取数据库进程
        /// </summary>
        /// <returns></returns>
        public bool IsExistConnection(string dbName)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Finds the database id by name in sysdatabases and lists the sessions in
                // sysprocesses attached to it; the name is quote-doubled as in DeleteBackup.
                DataTable dt = dbHelper.ExecuteSQL("SELECT * FROM [Master].[dbo].[SYSPROCESSES] WHERE [DBID] IN (SELECT [DBID]FROM [Master].[dbo].[SYSDATABASES] WHERE NAME='" + (dbName == null ? null : dbName.Replace("'", "''")) + "')");
                // True means no session is attached to the named database, and false means at
                // least one is.
                return dt.Rows.Count == 0;
            }
        }

        /// <summary>
        /// Zip压缩文件
        /// </summary>
        /// <param name="filePath">需要压缩的文件名称（全路径）</param>
        /// <param name="fileName">压缩文件名称（全路径）</param>
        /// <param name="level">压缩级别</param>
        /// <returns></returns>
        public bool ZipFileMain(string filePath, string fileName, int level)
        {
            // The archive is created before the try, so a failure to create it throws to the
            // caller rather than returning false. Once it exists, finally finishes and closes it
            // on every path.
            ZipOutputStream zipStream = new ZipOutputStream(File.Create(fileName));
            Crc32 crc32 = new Crc32();
            zipStream.SetLevel(level);
            try
            {
                FileStream fileStream = File.OpenRead(filePath);
                // The whole source is read into one buffer sized to its length. For example, a
                // 1,000-byte file gives a 1,000-byte buffer that is both checksummed and written.
                byte[] buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, buffer.Length);

                // The entry carries the file name alone, so the archive holds one entry with no
                // directory part.
                ZipEntry entry = new ZipEntry(Path.GetFileName(filePath));
                entry.DateTime = DateTime.Now;
                entry.Size = fileStream.Length;
                fileStream.Close();

                crc32.Reset();
                crc32.Update(buffer);
                entry.Crc = crc32.Value;
                zipStream.PutNextEntry(entry);
                zipStream.Write(buffer, 0, buffer.Length);
                return true;
            }

            catch
            {
                return false;
            }
            finally
            {
                zipStream.Finish();
                zipStream.Close();
            }
        }

        /// <summary>
        /// UnZip解压文件
        /// </summary>
        /// <param name="zipPath">需要解压的文件名称（全路径）</param>
        /// <param name="filePath">解压后保存文件的指定目录</param>
        /// <returns></returns>
        public bool UnZipFile(string zipPath, string filePath)
        {
            // Opening the archive sits outside the try, so a missing or unreadable file throws
            // instead of returning false.
            ZipInputStream unZipStream = new ZipInputStream(File.OpenRead(zipPath));
            try
            {
                ZipEntry entry;
                while ((entry = unZipStream.GetNextEntry()) != null)
                {
                    // Only the last path segment is kept, so entries from any folder land directly
                    // in filePath. A later entry with the same name overwrites an earlier one.
                    string fileName = Path.GetFileName(entry.Name);
                    Directory.CreateDirectory(filePath);
                    // A folder entry, whose name ends in a separator, gives an empty name.
                    // Extraction then stops with false, and files already written stay in place.
                    if (fileName == string.Empty)
                    {
                        return false;
                    }

                    // filePath is joined by plain concatenation, so it must end with a separator:
                    // C:\bak\ plus x.bak gives C:\bak\x.bak, while C:\bak gives C:\bakx.bak.
                    FileStream fileStream = File.Create(filePath + fileName);
                    int size = 2048;
                    byte[] data = new byte[2048];
                    while (true)
                    {
                        // Copies the current entry in 2048-byte chunks until Read returns 0 at the
                        // entry's end; the outer loop then moves on with GetNextEntry.
                        size = unZipStream.Read(data, 0, data.Length);
                        if (size > 0)
                        {
                            fileStream.Write(data, 0, size);
                        }
                        else
                        {
                            break;
                        }
                    }
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream.Close();
                    fileStream.Dispose();
                }
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                unZipStream.Close();
                unZipStream.Dispose();
            }
        }
    }
}
