/*
 * Holds one validator's client script type and property bag and writes them out as a
 * $createValidator call.
 */
using System.Collections.Generic;
using Galbenia.Web.Ajax;
using System.Text;

namespace Galbenia.Web.Validation
{
    internal sealed class ValidatorScript
    {
        private string scriptType;
        private Dictionary<string, object> properties;

        public ValidatorScript(string scriptType, Dictionary<string, object> properties)
        {
            this.scriptType = scriptType;
            this.properties = properties;
        }

        // 将当前Validator及其属性生成客户端脚本文本，并添加到script中
        public void Render(StringBuilder script, JavaScriptSerializer serializer)
        {
            // scriptType is inserted unquoted, so it must be a valid script expression; with no
            // properties, a type RequiredValidator renders as $createValidator(RequiredValidator).
            script.Append("$createValidator(").Append(scriptType);
            if (properties.Count > 0)
            {
                script.Append(", ");
                serializer.Serialize(properties, script);
            }
            script.Append(")");
        }
    }
}
