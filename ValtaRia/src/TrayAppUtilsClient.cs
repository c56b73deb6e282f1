/*
 * Mostly static helpers for building and checking backup file paths and names, plus a list merge,
 * a fixed title string and a test on database names. The path helpers trim surrounding quotes and
 * add or remove a trailing backslash so that their results can be joined with file names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Carpa.Collections;

namespace ValtaRia
{
    public class TrayAppUtilsClient
    {
        #region 文件操作
        /// <summary>
        /// 获取数据库备份路径
        /// </summary>
        /// <param name="pdata"></param>
        /// <returns></returns>
        public static string GetPath(IHashObject pdata)
        {
            // sPath is prepended as is, so it must end in a backslash. For example, sPath E:\bk\
            // and databaseName acc give E:\bk\acc_ followed by today's date as yyyyMMdd and .bak.
            return pdata.GetValue("sPath", "D:\\") + pdata.GetValue("databaseName", "") + "_" + DateTime.Today.ToString("yyyyMMdd") + ".bak";
        }

        /// <summary>
        /// 获取路经部分
        /// </summary>
        /// <param name="sPath"></param>
        /// <returns></returns>
        public static string Getdirectory(string sPath)
        {
            try
            {
                // Empty input, a root such as C:\ for which GetDirectoryName gives null, and any
                // exception all give an empty string. C:\a\b.bak gives C:\a.
                if (sPath != "")
                {
                    if (Path.GetDirectoryName(sPath) != null)
                    {
                        return Path.GetDirectoryName(sPath);
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 得到文件路经
        /// </summary>
        /// <param name="sPath"></param>
        /// <returns></returns>
        public static string GetDirectoryPath(string sPath)
        {
            if (sPath != "")
            {
                // Double quotes become spaces and are trimmed off before the directory is taken,
                // and a trailing backslash is added: "C:\a\b.bak" with its quotes gives C:\a\.
                if (!Path.GetDirectoryName(sPath.Replace('"', ' ').Trim()).EndsWith("\\"))
                {
                    return (Path.GetDirectoryName(sPath.Replace('"', ' ').Trim()) + "\\");
                }
                else
                {
                    return Path.GetDirectoryName(sPath.Replace('"', ' ').Trim());
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 检查字符
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool DCheckInputName(string name)
        {

            string sSign = "!@#$%^&*()+=~`<>[]{}|;:',.。，、；‘【】《》？：“~！@#￥%……&*（）——?+";
            Int16 i = 0;
            // Returns true when name contains at least one character of this set and false
            // otherwise. The loop stops at the first match, and an empty name gives false.
            foreach (char c in name)
            {
                if (sSign.IndexOf(c) > -1)
                {
                    i++;
                    break;
                }
            }
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 检查用户输入是否合法
        /// </summary>
        public static bool DCheckInput(string datFileName, string datFilePath)
        {
            // Returns true only when the file name part of datFileName has exactly one dot, its
            // extension is bak in any case, and datFilePath has no backquote or single quote.
            // a.bak passes, a.b.bak fails on the dot count and a.txt fails on the extension.
            bool check1 = true;
            bool check2 = true;
            bool check3 = true;
            bool check4 = true;
            string s = datFileName;
            string[] s1 = datFilePath.Split('\\');
            string sSign = "`'";
            string str = Path.GetFileName(s);
            string[] s3 = str.Split('.');
            int i = 0;
            int i1 = 0;
            foreach (char c in str)
            {
                if (c == '.')
                    i++;
            }
            if (i != 1)
                check1 = false;

            if (s3[s3.Length - 1].ToLower() != "bak")
                check2 = false;
            if (s3.Length != 2)
                check3 = false;
            foreach (char c in datFilePath)
            {
                if (sSign.IndexOf(c) > -1)
                {
                    i1++;
                }
            }
            if (i1 > 0)
            {
                check4 = false;
            }
            if (check1)
            {
                if (check2)
                {
                    if (check3)
                    {
                        return check4;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 得到路经(后面加\\)
        /// </summary>
        /// <param name="sPath"></param>
        /// <returns></returns>
        public static string GetDirectoryPaths(string sPath)
        {
            // Quotes are replaced and trimmed only when a backslash has to be added. Input that
            // already ends in a backslash comes back just trimmed, and "D:\x" becomes D:\x\.
            if (!sPath.Replace('"', ' ').Trim().EndsWith("\\"))
            {
                sPath = (sPath.Replace('"', ' ').Trim() + "\\");
            }
            return sPath.Trim();
        }

        /// <summary>
        /// 得到文件路经（把后面的\\去掉）
        /// </summary>
        /// <param name="sPath"></param>
        /// <returns></returns>
        public static string GetDiskPaths(string sPath)
        {
            // Removes one trailing backslash after trimming, the reverse of GetDirectoryPaths: D:\
            // gives D:, and D:\x\ gives D:\x.
            if (sPath.Trim().EndsWith("\\"))
            {
                return sPath.Trim().Substring(0, sPath.Trim().Length - 1);
            }
            return sPath.Trim();
        }
        #endregion

        public HashObjectList AppendData(IList details, IList details2)
        {
            HashObjectList plist = new HashObjectList();
            // Copies every element of details and then of details2 into a new list in order. An
            // element that is not an IHashObject makes the cast throw.
            for (int i = 0; i < details.Count; i++)
            {
                plist.Add((IHashObject)details[i]);
            }
            for (int i = 0; i < details2.Count; i++)
            {
                plist.Add((IHashObject)details2[i]);
            }
            return plist;
        }

        #region licence升级--获取title标题
        public static string getTitle()
        {
            return "QP";
        }
        #endregion


        #region 现大区分账套结构
        /// <summary>
        /// 判断表名是否以数字开头，现用于大区,DatabaseName(该值目前是直接从SA_BOOKS表取出的，加上了大区前缀，现需分解)
        /// </summary>
        /// <param name="DatabaseName"></param>
        /// <returns></returns>
        public static bool IsNumber(string DatabaseName)
        {
            // Returns true only for a non-empty name whose first character parses as a digit, such
            // as 12Bk3. A name starting with any other character gives false whether or not it
            // contains a hyphen. The length test uses the trimmed name but the digit test uses the
            // untrimmed first character, so a leading space gives false.
            if (DatabaseName.Trim().Length > 0)
            {
                int num = 0;
                //从大区表中取出的用户账套存储的账套新表名是由“大区ID+Bk+账套ID”组成的、大区专用，故以“-”分隔，若大区及账套中已有“-”，会出现账套不能登录（目前对此情况未作处理）
                //说明：无“-”分隔线的方式判断账套表名是否以数字开头的情形：1、无数字开头：单机版与刚开始加大区功能的版本的账套、攀登填旧账套// 2、有数字开头的：非大区版本，直接从SA_BOOKS表取出的并加上了大区ID前缀的账套
                if (!int.TryParse(DatabaseName.Substring(0, 1), out num))
                {
                    //账套为非数字开头的账套
                    if (DatabaseName.IndexOf("-") != -1)
                    {
                        return false;
                    }
                }
                else
                {
                    //账套为数字开头；
                    return true;
                }
            }
            return false;
        }
        #endregion        
    }
}
