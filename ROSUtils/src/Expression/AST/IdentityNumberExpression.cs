/*
 * Treats an identifier as a number: evaluation asks the context for the value stored under the
 * identifier's text.
 */
namespace ROSUtils.Expression.AST
{
    public class IdentityNumberExpression : IdentityExpression, INumber
    {
        public IdentityNumberExpression(Token token)
            : base(token)
        {
        }

        #region INumber 成员
        public double Evaluate(EvaluateContext context)
        {
            return context.GetValue(this.Identity);
        }
        #endregion
    }
}
