/*
 * Exposes six operations of one remote page service, each in a callback form and a returning form.
 * Every operation is built by pairing string keys with values and passing them to the inherited
 * Invoke.
 */
namespace CarpaServer.Proxy
{
	public class UpgradeByTradeServiceProxy : Carpa.Net.PageServiceProxy
	{
		public UpgradeByTradeServiceProxy() : base("CarpaServer/CarpaServer.UpgradeByTradeService.ajax") { }
		/// <summary>
		/// The database-name key is spelled differently in each operation (dbname, DbName,
		/// Database, DBName), so keep each one as written rather than unifying them.
		/// </summary>
		public void GetSysCon(string dbname, int order, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) { base.Invoke<bool>("GetSysCon", new Carpa.Collections.HashObject(new string[] { "dbname", "order"}, dbname, order), onSuccess); }
		public bool GetSysCon(string dbname, int order) { return base.Invoke<bool>("GetSysCon", new Carpa.Collections.HashObject(new string[] { "dbname", "order"}, dbname, order)); }
		/// <summary>
		/// UpgradeByTrade and UpDateToKw return nothing in either form, and their callback handlers
		/// are the non-generic kind with no result argument.
		/// </summary>
		public void UpgradeByTrade(int Trade, string DbName, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("UpgradeByTrade", new Carpa.Collections.HashObject(new string[] { "Trade", "DbName"}, Trade, DbName), onSuccess); }
		public void UpgradeByTrade(int Trade, string DbName) { base.Invoke("UpgradeByTrade", new Carpa.Collections.HashObject(new string[] { "Trade", "DbName"}, Trade, DbName)); }
		public void UpDateToKw(string DbName, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("UpDateToKw", new Carpa.Collections.HashObject(new string[] { "DbName"}, DbName), onSuccess); }
		public void UpDateToKw(string DbName) { base.Invoke("UpDateToKw", new Carpa.Collections.HashObject(new string[] { "DbName"}, DbName)); }
		/// <summary>
		/// Takes the same Trade and DbName keys as UpgradeByTrade but yields a string.
		/// </summary>
		public void CheckUpgradeByTrade(int Trade, string DbName, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) { base.Invoke<string>("CheckUpgradeByTrade", new Carpa.Collections.HashObject(new string[] { "Trade", "DbName"}, Trade, DbName), onSuccess); }
		public string CheckUpgradeByTrade(int Trade, string DbName) { return base.Invoke<string>("CheckUpgradeByTrade", new Carpa.Collections.HashObject(new string[] { "Trade", "DbName"}, Trade, DbName)); }
		public void HadPosData(string Database, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) { base.Invoke<bool>("HadPosData", new Carpa.Collections.HashObject(new string[] { "Database"}, Database), onSuccess); }
		public bool HadPosData(string Database) { return base.Invoke<bool>("HadPosData", new Carpa.Collections.HashObject(new string[] { "Database"}, Database)); }
		/// <summary>
		/// The type argument given to Invoke sets the result type: bool for GetSysCon and
		/// HadPosData, and int here.
		/// </summary>
		public void GetTradeVersion(string DBName, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("GetTradeVersion", new Carpa.Collections.HashObject(new string[] { "DBName"}, DBName), onSuccess); }
		public int GetTradeVersion(string DBName) { return base.Invoke<int>("GetTradeVersion", new Carpa.Collections.HashObject(new string[] { "DBName"}, DBName)); }
	}
}
