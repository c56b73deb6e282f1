/*
 * Tag that assigns a value either to a context variable named by Var or to a Property on a Target
 * object. The value comes from the Value expression, replaced by DefaultValue when the result is
 * null or an empty string, or else from the tag's body text. DoTag checks the attribute
 * combination first, then computes the value, then stores it. A dictionary target gets a keyed
 * entry, and any other target is set by reflection.
 */
using Galbenia.Common;
using System.Collections;

namespace Galbenia.Web.Script.Core
{
    public class SetTag : Tag
    {
        private string var;
        private IExpression value;
        private IExpression defaultValue;
        private object target;
        private string property;

        public string Var
        {
            get { return var; }
            set { var = value; }
        }

        public IExpression Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public IExpression DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public object Target
        {
            get { return target; }
            set { target = value; }
        }

        public string Property
        {
            get { return property; }
            set { property = value; }
        }

        /// <summary>
        /// Validation runs before anything is evaluated, so a bad attribute mix throws without side
        /// effects. Var excludes Target and Property, and without Var both Target and Property are
        /// required.
        /// </summary>
        public override void DoTag(HtmlTextWriter writer)
        {
            if (var != null)
            {
                if (target != null || property != null)
                {
                    throw new ScriptTagException("The 'target' and 'property' attributes cannot be used in combination with the 'var' attribute");
                }
            }
            else
            {
                if (target == null)
                {
                    throw new ScriptTagException("Either a 'var' or a 'target' attribute must be defined for this tag");
                }
                if (property == null)
                {
                    throw new ScriptTagException("The 'target' attribute requires the 'property' attribute");
                }
            }

            // DefaultValue is only consulted when a Value expression exists. With no Value, the
            // body text is used and DefaultValue is ignored.
            object vvalue = null;
            if (value != null)
            {
                vvalue = value.Evaluate(context);
                if (defaultValue != null && IsEmpty(vvalue))
                {
                    vvalue = defaultValue.Evaluate(context);
                }
            }
            else
            {
                // The writer's indenting setting is passed through when the body text is read.
                vvalue = GetBodyText(writer.Indenting);
            }

            if (var != null)
            {
                // Assigning through the context indexer replaces any earlier value of the same
                // variable.
                context[var] = vvalue;
            }
            else
            {
                SetPropertyValue(target, property, vvalue);
            }
        }

        /// <summary>
        /// Only null and a zero-length string count as empty. A string of spaces, zero or an empty
        /// collection is kept as a real value.
        /// </summary>
        protected bool IsEmpty(object value)
        {
            if (value == null)
            {
                return true;
            }
            else if (value is string)
            {
                string stringValue = (string)value;
                return stringValue.Length == 0;
            }

            return false;
        }

        /// <summary>
        /// The target's type picks the route: any IDictionary gets an entry keyed by the property
        /// name, and every other object goes through ReflectionUtils.
        /// </summary>
        protected void SetPropertyValue(object target, string property, object value)
        {
            if (target is IDictionary)
            {
                IDictionary dictionaryTarget = (IDictionary)target;
                // The indexer adds the key or overwrites an existing entry, so setting the same
                // property twice on a dictionary target replaces the value.
                dictionaryTarget[property] = value;
            }
            else
            {
                ReflectionUtils.SetPropValue(target, property, value);
            }
        }
        
    }
}
