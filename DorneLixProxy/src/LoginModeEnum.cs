/*
 * Two login modes: drop-down selection (0) and automatic login (1).
 */
namespace DorneLix.Proxy
{
	public enum LoginModeEnum
	{
		DropDownLogin,
		AutoLogin
	}
}
