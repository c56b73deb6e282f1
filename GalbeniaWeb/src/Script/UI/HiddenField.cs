using Galbenia.Web.Script;

namespace Galbenia.Web.Script.UI
{
	/// <summary>
	/// hidden 的得要说明。
	/// </summary>
	public class HiddenField : Input
	{
		public HiddenField()
		{
			supportsLayout = false;
		}

		/// <summary>
		/// 得到输入类型的名称
		/// </summary>
		/// <remarks>
		/// 输入类型放在 input 的 type 属性中，如 button、string
		/// </remarks>
		/// <returns></returns>
		protected override string GetInputTypeName()
		{
			return "hidden";
		}

		/// <summary>
		/// 得到脚本类型名
		/// </summary>
		/// <returns></returns>
		protected override string GetScriptTypeName()
		{
			return "HiddenField";
		}

		protected override void InitScript()
		{
			base.InitScript();

			AddScriptProperty("value", value);
		}

        protected override void AddHelpInfoProperty()
        {
            // ignore
        }

		private object value;
		public object Value
		{
			get { return value; }
			set { this.value = value; }
		}
	}
}
