/*
 * One-argument numeric functions. Each one evaluates its single operand and applies a Math
 * operation to it.
 */
using System;
using System.Collections.Generic;

namespace ROSUtils.Expression.AST
{
    /// <summary>
    /// Trunc：取整数部分。
    /// </summary>
    public class TruncFunctionExpression : MonocularNumberFunctionExpression, INumber
    {
        public TruncFunctionExpression(Token token, IList<Expression> parameters) : base(token, parameters) { }

        public double Evaluate(EvaluateContext context)
        {
            // Truncates toward zero. 2.7 gives 2 and -2.7 gives -2.
            return Math.Truncate(this.Number.Evaluate(context));
        }
    }

    /// <summary>
    /// Round：四舍五入到整数。
    /// </summary>
    public class RoundFunctionExpression : MonocularNumberFunctionExpression, INumber
    {
        public RoundFunctionExpression(Token token, IList<Expression> parameters) : base(token, parameters) { }

        public double Evaluate(EvaluateContext context)
        {
            // Midpoints go away from zero, so 2.5 gives 3 and -2.5 gives -3. Math.Round's default
            // would give 2 for 2.5.
            return Math.Round(this.Number.Evaluate(context), MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// Frac：取小数部分。
    /// </summary>
    public class FracFunctionExpression : MonocularNumberFunctionExpression, INumber
    {
        public FracFunctionExpression(Token token, IList<Expression> parameters) : base(token, parameters) { }

        public double Evaluate(EvaluateContext context)
        {
            double value = this.Number.Evaluate(context);
            // The result keeps the sign of the operand. 2.75 gives 0.75 and -2.75 gives -0.75.
            return value - Math.Truncate(value);
        }
    }

    /// <summary>
    /// Sqrt：平方根。
    /// </summary>
    public class SqrtFunctionExpression : MonocularNumberFunctionExpression, INumber
    {
        public SqrtFunctionExpression(Token token, IList<Expression> parameters) : base(token, parameters) { }

        public double Evaluate(EvaluateContext context)
        {
            // A negative operand gives NaN rather than an error.
            return Math.Sqrt(this.Number.Evaluate(context));
        }
    }
}
