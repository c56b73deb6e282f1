/*
 * Sends a backup setting string to the remote SaveBackupMore operation through the inherited
 * Invoke, either with a success handler or without one.
 */
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
namespace CarpaServer.Base.Proxy
{
    public class BackUpSetServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// Binds every call made through this proxy to the backup-settings service path.
        /// </summary>
        public BackUpSetServiceProxy() : base("CarpaServer/CarpaServer.Base.BackUpSetService.ajax") {}
        public void SaveBackupMore(string setString, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("SaveBackupMore", new HashObject(new string[]{"setString"}, setString), onSuccess);
        }
        public void SaveBackupMore(string setString)
        {
            Invoke("SaveBackupMore", new HashObject(new string[]{"setString"}, setString));
        }
    }
}
