/*
 * Subtracts the right operand's value from the left's, both evaluated against the same context.
 */
namespace ROSUtils.Expression.AST
{
    using ROSUtils.Expression.AST;

    /// <summary>
    /// 算术减法表达式。
    /// </summary>
    public class SubNumberExpression : BinocularNumberExpression, INumber
    {
        public SubNumberExpression(Expression left, Expression right) : base(left, right)
        { }

        public double Evaluate(EvaluateContext context)
        {
            var ls = this.LeftNumber.Evaluate(context);
            var rs = this.RightNumber.Evaluate(context);
            // Order matters here: with a left value of 5 and a right value of 3, the result is 2,
            // not -3.
            return ls - rs;
        }
    }
}
