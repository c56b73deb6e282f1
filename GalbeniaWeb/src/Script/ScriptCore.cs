/*
 * Supplies what a page template is rendered with: a ScriptContext of named variables and the
 * session, Tag objects that render into an HtmlTextWriter, and expressions that read values from
 * the context. ExpressionBase splits and checks an expression text. GalbeniaExpression then starts
 * at the context variable named by the first part and follows each later name through dictionaries
 * or public properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.SessionState;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// The variables a page template is rendered with, and the session it runs in.
    /// </summary>
    public class ScriptContext
    {
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>();

        public HttpSessionState Session { get; set; }

        public object this[string name]
        {
            get
            {
                object value;
                // A name never set gives null, because TryGetValue leaves the out value at its
                // default.
                variables.TryGetValue(name, out value);
                return value;
            }
            set { variables[name] = value; }
        }

        public void RemoveVariable(string name)
        {
            variables.Remove(name);
        }
    }

    /// <summary>
    /// The writer a template renders into; Indenting keeps the body's layout whitespace.
    /// </summary>
    public class HtmlTextWriter : System.Web.UI.HtmlTextWriter
    {
        public HtmlTextWriter(TextWriter writer) : base(writer)
        {
        }

        public bool Indenting { get; set; }
    }

    /// <summary>
    /// A template tag: DoTag renders it with the page's context.
    /// </summary>
    public abstract class Tag
    {
        protected internal ScriptContext context;

        /// <summary>
        /// The text between the tag's start and end.
        /// </summary>
        public string BodyText { get; set; }

        protected object GetBodyText(bool indenting)
        {
            string text = BodyText ?? string.Empty;
            // A null body counts as empty. Without indenting, the surrounding layout whitespace is
            // trimmed away.
            return indenting ? text : text.Trim();
        }

        public virtual void DoTag(HtmlTextWriter writer)
        {
        }
    }

    public interface IExpression
    {
        object Evaluate(ScriptContext context);
        string EvaluateAsString(ScriptContext context);
    }

    public interface IExpressionFactory
    {
        IExpression CreateExpression(string text);
    }

    /// <summary>
    /// A template expression: a context variable followed by property (or key) names, "a.b.c".
    /// </summary>
    public class GalbeniaExpression : IExpression
    {
        private readonly Galbenia.Expressions.ExpressionBase expression;

        public GalbeniaExpression(Galbenia.Expressions.ExpressionBase expression)
        {
            this.expression = expression;
        }

        public object Evaluate(ScriptContext context)
        {
            // The walk stops at the first null, so "user.Name" gives null when user is not set.
            object value = context[expression.Path[0]];
            for (int i = 1; i < expression.Path.Length && value != null; i++)
            {
                // The generic dictionary is tried first, so a HashObject is read through its
                // generic TryGetValue, and a missing key yields null.
                System.Collections.IDictionary dictionary = value as System.Collections.IDictionary;
                IDictionary<string, object> hash = value as IDictionary<string, object>;
                if (hash != null) hash.TryGetValue(expression.Path[i], out value);
                else if (dictionary != null) value = dictionary[expression.Path[i]];
                else value = value.GetType().GetProperty(expression.Path[i]).GetValue(value, null);
            }
            return value;
        }

        public string EvaluateAsString(ScriptContext context)
        {
            // A null result becomes an empty string.
            return Convert.ToString(Evaluate(context));
        }
    }

    public class ScriptException : Exception
    {
        public ScriptException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class ScriptTagException : Exception
    {
        public ScriptTagException(string message) : base(message)
        {
        }
    }

    public class MissingAttributeException : ScriptTagException
    {
        public MissingAttributeException(string attributeName) : base("缺少属性 " + attributeName)
        {
        }
    }
}

namespace Galbenia.Expressions
{
    /// <summary>
    /// Parses an expression text "a.b.c" into its names.
    /// </summary>
    public class ExpressionBase
    {
        public ExpressionBase(string text)
        {
            // Trimming applies only to the ends, so " a.b " is accepted while "a. b" fails the
            // check.
            Path = text.Trim().Split('.');
            foreach (string name in Path)
            {
                // Each part must start with an ASCII letter or underscore. An empty part, as in
                // "a..b", also fails.
                if (!System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_]\w*$"))
                {
                    throw new FormatException("表达式错误: " + text);
                }
            }
        }

        public string[] Path { get; private set; }
    }
}
