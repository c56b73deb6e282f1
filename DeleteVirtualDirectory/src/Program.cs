/*
 * Removes IIS virtual directories, applications or sites named HHOnline or HHTOP from the local
 * machine, then deletes a desktop shortcut. It first walks the IIS metabase through
 * DirectoryServices, collecting site ids under W3SVC and deleting matching virtual directories
 * under each site's ROOT. If any step there throws, it uses ServerManager instead, removing
 * matching applications and at most one matching site before committing. The shortcut is removed
 * after either path completes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using Microsoft.Web.Administration;
namespace DeleteVirtualDirectory
{
    class Program
    {
        public const string lnkName = "管家婆辉煌Online";
        static void Main(string[] args)
        {
            try
            {
                Console.WriteLine("开始查找辉煌Online的虚拟目录是否存在......");
                DirectoryEntry root = new DirectoryEntry("IIS://localhost/W3SVC");
                IList sitelist = new List<string>();
                if (root != null)
                {
                    foreach (DirectoryEntry e in root.Children)
                    {
                        // FILTERS, APPPOOLS and INFO are skipped; every other child name is
                        // treated as a site id.
                        if (!e.Name.Equals("FILTERS") && !e.Name.Equals("APPPOOLS") && !e.Name.Equals("INFO"))
                        {
                            string siteid = e.Name;
                            sitelist.Add(e.Name);
                        }
                    }
                }
                foreach (string siteid in sitelist)
                {
                    string root2 = "IIS://localhost/W3SVC/" + siteid + "/ROOT";
                    DirectoryEntry rTentry2 = new DirectoryEntry(root2);
                    if (rTentry2 != null)
                    {
                        foreach (DirectoryEntry entry in rTentry2.Children)
                        {
                            if (entry.Name.Equals("HHOnline") || entry.Name.Equals("HHTOP"))
                            {
                                Console.WriteLine("找到辉煌Online的虚拟目录，开始删除......");
                                // ADSI deletes the child by class IIsVirtualDir and name;
                                // CommitChanges then persists it.
                                rTentry2.Invoke("Delete", new object[] { "IIsVirtualDir", entry.Name });
                                rTentry2.CommitChanges();
                                Console.WriteLine("辉煌Online删除成功！");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("捕获到异常：" + ex.ToString() + ",将使用IIS7类库进行操作！");
                ServerManager iisManager = new ServerManager();
                // Stays -1 when no site name matches; if several match, the last index wins, so
                // only one site is removed.
                int indexSite = -1;
                // Maps a site index to one application index; break keeps only the first matching
                // application per site.
                Dictionary<int, int> dictAppIndexByI = new Dictionary<int, int>();
                for (int i = 0; i < iisManager.Sites.Count; i++)
                {
                    if (iisManager.Sites[i].Name.Equals("HHOnline") || iisManager.Sites[i].Name.Equals("HHTOP"))
                    {
                        indexSite = i;                        
                    }
                    else
                    {
                        // Applications are searched only in sites whose own name did not match.
                        for (int indesapp = 0; indesapp < iisManager.Sites[i].Applications.Count; indesapp++)
                        {
                            if (iisManager.Sites[i].Applications[indesapp].Path.Equals("/HHOnline") || iisManager.Sites[i].Applications[indesapp].Path.Equals("/HHTOP"))
                            {
                                dictAppIndexByI.Add(i, indesapp);
                                break;
                            }
                        }
                    }
                   
                }
                if (dictAppIndexByI.Count > 0)
                {
                    foreach (int i in dictAppIndexByI.Keys)
                    {
                        // Each removal is in a different site, so removing one does not shift
                        // another's application index.
                        iisManager.Sites[i].Applications.RemoveAt(dictAppIndexByI[i]);
                    }
                    
                }
                // Done after the application removals, since removing a site first would shift the
                // indices stored in the dictionary.
                if (indexSite >= 0)
                {
                    iisManager.Sites.RemoveAt(indexSite);
                }         
                // ServerManager writes none of these removals until this call.
                iisManager.CommitChanges();
                Console.WriteLine("辉煌Online删除成功！");
            }
            DeleteDesktopLnk();
        }

        public static void DeleteDesktopLnk()
        {
            // With no shortcut present, nothing is deleted or printed.
            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "//" + lnkName + ".lnk"))
            {
                File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "//" + lnkName + ".lnk");
                Console.WriteLine("辉煌Online快捷方式删除成功！");
            }
        }
    }
}
