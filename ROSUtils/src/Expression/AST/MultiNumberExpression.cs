/*
 * Multiplies the values of two numeric sub-expressions, evaluated against the same context.
 */
namespace ROSUtils.Expression.AST
{
    /// <summary>
    /// 访问 数字变量或者等号 * 数字变量 的表达式 
    /// </summary>
    public class MultiNumberExpression : BinocularNumberExpression, INumber
    {
        public MultiNumberExpression(Expression left, Expression right) : base(left, right) { }

        public double Evaluate(EvaluateContext context)
        {
            // The left operand is evaluated before the right; for example, left 3 and right 4 give
            // 12.
            return this.LeftNumber.Evaluate(context) * this.RightNumber.Evaluate(context);
        }
    }
}
