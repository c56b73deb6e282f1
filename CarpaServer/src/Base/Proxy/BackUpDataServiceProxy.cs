/*
 * Gives client code typed calls to the backup page service whose address is passed to the base
 * constructor. Those calls list databases, check whether a backup file name, file path or
 * directory already exists, check the web host state and run a backup. Each operation has two
 * forms that send the same method name and the same keyed arguments through the inherited Invoke.
 * One form hands the result to an onSuccess callback and returns nothing, and the other returns
 * the result to the caller, so a change to a name or key must be made in both.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Data;
using Carpa.Collections;
using System.Collections;

namespace CarpaServer.Base.Proxy
{
	/// <summary>
	/// BackUpData 页面服务代理
	/// </summary>
    public class BackUpDataServiceProxy : PageServiceProxy
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public BackUpDataServiceProxy() : base("CarpaServer/CarpaServer.Base.BackUpDataService.ajax")
        {
        }
		
		/// <summary>获取数据库中的所有sql</summary>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void DataBases(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// No arguments are needed, so an empty HashObject is sent. The list comes back typed
			// only as IList, so callers must know the shape of its elements.
			Invoke<IList>("DataBases", new HashObject(),  onSuccess, null);		
		}
		/// <summary>获取数据库中的所有sql</summary>
		public IList DataBases()
		{
			return Invoke<IList>("DataBases", new HashObject());		
		}
		/// <summary>验证备份文件名是否重复</summary>
		/// <param name="pathInfo">备份文件名</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void IsFileName(string pathInfo, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// The string key "pathInfo" is what travels with the call. Renaming the C# parameter
			// changes nothing, but editing the string here and not in the blocking form below
			// would make the two forms send different keys.
			Invoke<bool>("IsFileName", new HashObject("pathInfo", pathInfo),  onSuccess, null);		
		}
		/// <summary>验证备份文件名是否重复</summary>
		/// <param name="pathInfo">备份文件名</param>
		public bool IsFileName(string pathInfo)
		{
			return Invoke<bool>("IsFileName", new HashObject("pathInfo", pathInfo));		
		}
		/// <summary>是否是Web主机是否已经分离</summary>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void IsWebHostSepre(WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("IsWebHostSepre", new HashObject(),  onSuccess, null);		
		}
		/// <summary>是否是Web主机是否已经分离</summary>
		public bool IsWebHostSepre()
		{
			return Invoke<bool>("IsWebHostSepre", new HashObject());		
		}
		/// <summary>备份数据</summary>
		/// <param name="pdata">参数集</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void backupData(IHashObject pdata, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// The whole parameter set is nested as a single value under the key "pdata" rather
			// than spread into separate keys. The proxy does not look inside it.
			Invoke<bool>("backupData", new HashObject("pdata", pdata),  onSuccess, null);		
		}
		/// <summary>备份数据</summary>
		/// <param name="pdata">参数集</param>
		public bool backupData(IHashObject pdata)
		{
			return Invoke<bool>("backupData", new HashObject("pdata", pdata));		
		}
		/// <summary>备份数据库</summary>
		/// <param name="backupPath">数据备份路径</param>
		/// <param name="DataBase">数据库名称</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void BackupDataBase(string backupPath, string DataBase, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// Two keys are sent, "backupPath" and "DataBase". The second keeps its capital letters
			// exactly as written.
			Invoke<bool>("BackupDataBase", new HashObject("backupPath", backupPath, "DataBase", DataBase),  onSuccess, null);		
		}
		/// <summary>备份数据库</summary>
		/// <param name="backupPath">数据备份路径</param>
		/// <param name="DataBase">数据库名称</param>
		public bool BackupDataBase(string backupPath, string DataBase)
		{
			return Invoke<bool>("BackupDataBase", new HashObject("backupPath", backupPath, "DataBase", DataBase));		
		}
		/// <summary>路径是否存在</summary>
		/// <param name="datFileName">路径和文件名</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void PathExists(string datFileName, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("PathExists", new HashObject("datFileName", datFileName),  onSuccess, null);		
		}
		/// <summary>路径是否存在</summary>
		/// <param name="datFileName">路径和文件名</param>
		public bool PathExists(string datFileName)
		{
			return Invoke<bool>("PathExists", new HashObject("datFileName", datFileName));		
		}
		/// <summary>路径是否存在</summary>
		/// <param name="datFileName">路径和文件名</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void DirectoryExists(string datFileName, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// Sends the same key, "datFileName", as PathExists but names a different service
			// method, so only the method name string tells the two checks apart.
			Invoke<bool>("DirectoryExists", new HashObject("datFileName", datFileName),  onSuccess, null);		
		}
		/// <summary>路径是否存在</summary>
		/// <param name="datFileName">路径和文件名</param>
		public bool DirectoryExists(string datFileName)
		{
			return Invoke<bool>("DirectoryExists", new HashObject("datFileName", datFileName));		
		}

	}
}
