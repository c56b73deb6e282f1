/*
 * Tag that evaluates its Var expression as a string and removes the variable with that name from
 * the script context, throwing MissingAttributeException when Var is unset.
 */
namespace Galbenia.Web.Script.Core
{
    public class RemoveTag : Tag
    {
        private IExpression var;
        public IExpression Var
        {
            get { return var; }
            set { var = value; }
        }

        public override void DoTag(HtmlTextWriter writer)
        {
            if (var != null)
            {
                context.RemoveVariable(var.EvaluateAsString(context));
            }
            else
            {
                throw new MissingAttributeException("Var");
            }
        }
    }
}
