/*
 * A numeric literal, parsed once when the node is built and returned unchanged on every
 * evaluation.
 */
using System.Globalization;

namespace ROSUtils.Expression.AST
{
    /// <summary>
    /// 数字常量，可带前置负号。
    /// </summary>
    public class NumberExpression : Expression, INumber
    {
        private double value;

        public NumberExpression(Token token) : this(token, false) { }

        public NumberExpression(Token token, bool isNegative) : base(token)
        {
            // The invariant culture makes "1.5" parse the same on any system locale. Text that is
            // not a number throws here, at build time.
            value = double.Parse(token.Data, CultureInfo.InvariantCulture);
            // With isNegative set, token "3" is stored as -3.
            if (isNegative) value = -value;
        }

        public double Evaluate(EvaluateContext context)
        {
            return value;
        }
    }
}
