namespace DorneLix.Proxy
{
	/// <summary>
	/// New is 0 and is the default for a card.
	/// </summary>
	public enum CardStatus
	{
		New,// 新增
		Edit, // 编辑
		View // 浏览
	}
}
