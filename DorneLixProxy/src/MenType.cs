namespace DorneLix.Proxy
{
	/// <summary>
	/// The values are explicit, so reordering the members does not change the stored numbers.
	/// </summary>
	public enum MenType
	{
		Normal = 0,
		FranchiseStore = 1, //网店
		MainStore=2,//实体店本地
		Store=3 //网络
	}
}
