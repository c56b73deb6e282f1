/*
 * Walks an object graph and runs validators at each node, using a ValueAccess to pull each node's
 * value from its parent's value. Results collect in one shared ValidationResults, and descent
 * stops once that reports invalid. Sequence values are checked item by item through clones of the
 * node.
 */
using System.Collections;
using System.Collections.Generic;

namespace Galbenia.Web.Validation
{
    internal sealed class ValidationNode
    {
        private List<Validator> validators = new List<Validator>();
        private List<ValidationNode> childNodes = new List<ValidationNode>();

        private ValueAccess valueAccess;
        private string tag;

        public ValidationNode(ValueAccess valueAccess, string tag)
        {
            this.valueAccess = valueAccess;
            this.tag = tag;
        }

        public ValidationNode Clone(ValueAccess valueAccess)
        {
            // The clone shares the validator and child lists rather than copying them, so adding
            // to either node changes both.
            return new ValidationNode(valueAccess, tag)
                {
                    validators = validators,
                    childNodes = childNodes
                };
        }

        public string Tag
        {
            get { return tag; }
        }

        internal void AddValidator(Validator validator)
        {
            validators.Add(validator);
        }

        public void AddChild(ValidationNode node)
        {
            childNodes.Add(node);
        }

        public List<ValidationNode> ChildNodes
        {
            get { return childNodes; }
        }

        public void Validate(object target, string key, ValidationResults validationResults)
        {
            object value = valueAccess.GetValue(target);

            foreach (Validator validator in validators)
            {
                validator.Validate(value, key, validationResults);
            }
            // The check reads the shared results, so errors collected earlier anywhere in the walk
            // also stop descent here.
            if (!validationResults.IsValid)
                return;

            if (value == null)
            {
            }
            else if (value is IEnumerator)
            {
                // An IEnumerator value comes from EnumerableValueAccess. This node's validators
                // have already run on the enumerator itself. Each item is then checked by a clone
                // whose ObjectValueAccess returns the item, so the same validators and children
                // apply per item, keyed [0], [1] and so on. The loop ends at the first item that
                // adds results.
                IEnumerator enumerator = (IEnumerator)value;
                int errorCount = validationResults.Count;
                int i = 0;
                while (enumerator.MoveNext())
                {
                    ValidationNode cloneNode = Clone(new ObjectValueAccess()); // 将Entity中的数据节点全部clone到该数据的每一项

                    cloneNode.Validate(enumerator.Current, "[" + i + "]", validationResults);
                    if (validationResults.Count > errorCount)
                    {
                        break;
                    }
                    i++;
                }
            }
            else
            {
                // Children read their values from this node's value and receive the same key.
                foreach (ValidationNode child in ChildNodes)
                {
                    child.Validate(value, key, validationResults);
                }
            }
        }
    }
}
