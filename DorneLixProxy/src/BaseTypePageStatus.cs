namespace DorneLix.Proxy
{
	/// <summary>
	/// Opening mode of a base-type page; the values are numbered 0 upward in the order they are
	/// declared.
	/// </summary>
	public enum BaseTypePageStatus
	{
		NewCreate,//新增	
		CopyCreate,//复制	
		Modify,//修改
		ClassifyCreate,//新增分类	
		ViewOnly,//只为查看用
		New = NewCreate,	
	}
}
