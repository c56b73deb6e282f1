/*
 * Combines two sub-expressions with a logical and, evaluating both against the same context.
 */
namespace ROSUtils.Expression.AST
{
	/// <summary>
	/// and 条件表达式
	/// </summary>
    public class AndConditionExpression : BinocularConditionExprssion, ICondition
    {
        public AndConditionExpression(Expression left, Expression right) : base(left, right) { }

        public bool Evaluate(EvaluateContext context)
        {
            // The non-short-circuit & always evaluates the right side, even when the left is
            // false.
            return this.LeftCondition.Evaluate(context) & this.RightCondition.Evaluate(context);
        }
    }
}
