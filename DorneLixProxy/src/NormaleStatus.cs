namespace DorneLix.Proxy
{
	/// <summary>
	/// Same first two meanings as BaseTypePageStatus, but Modify is 1 here and 2 there, so the two
	/// cannot be cast into each other.
	/// </summary>
	public enum NormaleStatus
	{
		NewCreate,//新增
		Modify,//修改	
		View//只为查看用
	}
}
