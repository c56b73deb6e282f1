using System.Collections.Generic;
using Galbenia.Web.Ajax;

namespace Galbenia.Web.Script.UI
{
    public enum NumberType { Float, PositiveInt }

    public enum ValueType { Default }

    public enum MonthEditKind { YearMonth }

    /// <summary>
    /// A page input: renders the input element and the script that creates its client control
    /// with the properties and events the control adds in InitScript.
    /// </summary>
    public abstract class Input : Tag
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private readonly Dictionary<string, string> events = new Dictionary<string, string>();

        /// <summary>
        /// Whether the control takes part in the form layout (is wrapped in a layout cell).
        /// </summary>
        protected bool supportsLayout = true;

        public string ID { get; set; }

        public string HelpInfo { get; set; }

        protected abstract string GetScriptTypeName();

        protected virtual string GetInputTypeName()
        {
            return "text";
        }

        protected virtual void InitScript()
        {
            AddHelpInfoProperty();
        }

        protected virtual void AddHelpInfoProperty()
        {
            AddScriptProperty("helpInfo", HelpInfo);
        }

        protected void AddScriptProperty(string name, object value)
        {
            if (value != null) properties[name] = value;
        }

        protected void AddScriptProperty(string name, object value, object defaultValue)
        {
            if (!Equals(value, defaultValue)) AddScriptProperty(name, value);
        }

        protected void AddScriptEvent(string name, string handler)
        {
            if (!string.IsNullOrEmpty(handler)) events[name] = handler;
        }

        public override void DoTag(HtmlTextWriter writer)
        {
            properties.Clear();
            events.Clear();
            InitScript();
            JavaScriptSerializer serializer = JavaScriptSerializer.CreateInstance();
            string input = string.Format("<input type=\"{0}\" id=\"{1}\" />", GetInputTypeName(), ID);
            writer.Write(supportsLayout ? "<span class=\"layout\">" + input + "</span>" : input);
            writer.Write(string.Format("<script>$create({0}, {1}, {2}, \"{3}\");</script>", GetScriptTypeName(),
                serializer.Serialize(properties), serializer.Serialize(events), ID));
        }
    }

    public class TextEdit : Input
    {
        protected override string GetScriptTypeName()
        {
            return "TextEdit";
        }
    }

    /// <summary>
    /// A text edit with a drop-down button.
    /// </summary>
    public abstract class ButtonEditBase : TextEdit
    {
    }
}
