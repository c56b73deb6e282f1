/*
 * Tree that mirrors validation nodes and renders the validators of each tag, and those of its
 * children, as a nested script object. The root reference is shared, so adding a validator
 * anywhere flags the whole tree through the root's HasValidation.
 */
using System.Collections.Generic;
using System.Text;
using Galbenia.Web.Ajax;

namespace Galbenia.Web.Validation
{
    internal sealed class ValidatorScriptNode
    {
        private List<ValidatorScript> validators = new List<ValidatorScript>();
        private List<ValidatorScriptNode> childNodes = new List<ValidatorScriptNode>();

        private ValidatorScriptNode root;

        internal ValidatorScriptNode Root
        {
            set { root = value; }
        }

        private bool hasValidation;

        public bool HasValidation
        {
            get { return hasValidation; }
        }

        private string tag;

        public ValidatorScriptNode(string tag)
        {
            this.tag = tag;
        }

        public string Tag
        {
            get { return tag; }
        }

        public void AddValidator(ValidatorScript validator)
        {
            validators.Add(validator);

            // root must be set before the first validator is added, through the Root setter or by
            // AddChild; HasValidation is only meaningful when read on the root.
            if (!root.hasValidation)
            {
                root.hasValidation = true;
            }
        }

        public void AddChild(ValidatorScriptNode node)
        {
            childNodes.Add(node);
            // Only the direct child receives the root, so a child should be attached before its
            // own children are added.
            node.root = root;
        }

        // 将当前ValidatorScriptNode对象图的所有成员以客户端元素脚本的表达方式输出到script中
        public void Render(StringBuilder script, JavaScriptSerializer serializer)
        {
            // For tag name with two validators and one child, the output is {"name": [v1,v2],
            // childNodes: [{...}]}. childNodes is an unquoted key, so the text is a script object
            // literal rather than strict JSON; Tag is inserted without escaping.
            script.Append("{\"").Append(Tag).Append("\": [");

            bool first = true;
            foreach (ValidatorScript validator in validators)
            {
                if (!first) // [v1, v2, ..., vn]
                {
                    script.Append(',');
                }
                else
                {
                    first = false;
                }
                validator.Render(script, serializer);
            }

            script.Append("]");

            // Leaf nodes leave out the childNodes entry entirely.
            if (childNodes.Count > 0)
            {
                script.Append(", childNodes: [");

                first = true;
                foreach (ValidatorScriptNode child in childNodes)
                {
                    if (!first)
                    {
                        script.Append(',');
                    }
                    else
                    {
                        first = false;
                    }
                    child.Render(script, serializer);
                }

                script.Append("]");
            }

            script.Append("}");
        }
    }
}
