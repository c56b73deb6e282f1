/*
 * Two tree edit modes: Add is 0, and Modify follows as 1.
 */
namespace DorneLix.Proxy
{
	public enum BomTreeStatus
	{
		Add=0,
		Modify
	}
}
