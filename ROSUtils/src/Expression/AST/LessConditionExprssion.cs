/*
 * Evaluates a strict less-than test on two operand expressions: both are evaluated against the
 * same context, left first.
 */
namespace ROSUtils.Expression.AST
{
    using ROSUtils.Expression;

    /// <summary>
    /// 小于判断表达式。
    /// </summary>
    public class LessConditionExprssion : CompareConditionExprssion, ICondition
    {
        public LessConditionExprssion(Expression left, Expression right) : base(left, right)
        {
        }

        public bool Evaluate(EvaluateContext context)
        {
            var ls = this.LeftNumber.Evaluate(context);

            var rs = this.RightNumber.Evaluate(context);

            // Equal operands give false, because the comparison is strict.
            return ls < rs ;
        }
    }
}
