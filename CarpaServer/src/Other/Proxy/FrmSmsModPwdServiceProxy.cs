/*
 * Wraps three remote operations behind the inherited Invoke: a string-length query, a lookup keyed
 * by sType, and an SMS password change. Each method puts the remote operation's name in a string
 * and packs its arguments into a HashObject. LengthString and GetNameOrPass each come as a pair: a
 * callback overload that passes onSuccess and null, and a blocking overload that returns Invoke's
 * typed result. SmsModPwd has only the callback form.
 */
namespace CarpaServer.Other.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// FrmSmsModPwdService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class FrmSmsModPwdServiceProxy : PageServiceProxy {

		/// <summary>
		/// 初始化 FrmSmsModPwdServiceProxy 类的新实例
		/// </summary>
		public FrmSmsModPwdServiceProxy() : base("CarpaServer/CarpaServer.Other.FrmSmsModPwdService.ajax") {
		}

		/// <summary>
		/// 得到字符串字节长度
		/// </summary>
		public void LengthString(string strString, WebServiceSucceedEventHandler<int> onSuccess) {
			// The key "strString" is fixed text, so renaming the C# parameter leaves the sent
			// payload unchanged, while editing the key string changes it.
			base.Invoke<int>("LengthString", new HashObject(new string[] { "strString" }, new object[] { strString }), onSuccess, null);
		}

		/// <summary>
		/// 得到字符串字节长度
		/// </summary>
		public int LengthString(string strString) {
			return base.Invoke<int>("LengthString", new HashObject(new string[] { "strString" }, new object[] { strString }));
		}

		/// <summary>
		/// 得到sa_Sameparam表中用户名或密码
		/// </summary>
		public void GetNameOrPass(string sType, WebServiceSucceedEventHandler<string> onSuccess) {
			base.Invoke<string>("GetNameOrPass", new HashObject(new string[] { "sType" }, new object[] { sType }), onSuccess, null);
		}

		/// <summary>
		/// 得到sa_Sameparam表中用户名或密码
		/// </summary>
		public string GetNameOrPass(string sType) {
			return base.Invoke<string>("GetNameOrPass", new HashObject(new string[] { "sType" }, new object[] { sType }));
		}

		/// <summary>
		/// 短信修改密码
		/// </summary>
		public void SmsModPwd(IHashObject objUser, WebServiceSucceedEventHandler<string> onSuccess) {
			// There is no blocking overload, so the string result can only be reached through
			// onSuccess.
			base.Invoke<string>("SmsModPwd", new HashObject(new string[] { "objUser" }, new object[] { objUser }), onSuccess, null);
		}
	}
}
