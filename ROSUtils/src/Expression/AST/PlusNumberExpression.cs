/*
 * Adds the values of two operand expressions, each evaluated against the same context.
 */
namespace ROSUtils.Expression.AST
{
    using ROSUtils.Expression.AST;

    /// <summary>
    /// 加法数学表达式。
    /// </summary>
    public class PlusNumberExpression : BinocularNumberExpression, INumber
    {
        public PlusNumberExpression(Expression left, Expression right) : base(left, right)
        { }

        public double Evaluate(EvaluateContext context)
       {
            // The left operand is evaluated before the right, so any effects happen in that order.
            var ls = this.LeftNumber.Evaluate(context);
            var rs = this.RightNumber.Evaluate(context);
            return ls + rs;
        }
    }
}
