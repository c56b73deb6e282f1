/*
 * Floating-point division of two numeric operands.
 */
namespace ROSUtils.Expression.AST
{
    /// <summary>
    /// 算术除法表达式。
    /// </summary>
    public class DivisionNumberExpression : BinocularNumberExpression, INumber
    {
        public DivisionNumberExpression(Expression left, Expression right) : base(left, right) { }

        public double Evaluate(EvaluateContext context)
        {
            // Division by zero does not throw. 1/0 gives Infinity and 0/0 gives NaN.
            return this.LeftNumber.Evaluate(context) / this.RightNumber.Evaluate(context);
        }
    }
}
