/*
 * Evaluates a logical OR of two sub-conditions, both evaluated against the same context.
 */
namespace ROSUtils.Expression.AST
{
    using ROSUtils.Expression;
    using ROSUtils.Expression.AST;

    /// <summary>
    /// 或判断表达式。
    /// </summary>
    public class OrConditionExpression : BinocularConditionExprssion, ICondition
    {
        public OrConditionExpression(Expression left, Expression right) : base(left, right)
        {
        }

        public bool Evaluate(EvaluateContext context)
        {
            var ls = this.LeftCondition.Evaluate(context);
            // Both sides are evaluated before the OR is taken, so the right side runs, with any
            // effects or exceptions, even when the left is true.
            var rs = this.RightCondition.Evaluate(context);
            return ls  || rs;
        }
    }
}
