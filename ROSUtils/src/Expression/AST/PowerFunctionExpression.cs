/*
 * Node for the Power function, taking exactly two numeric arguments; the arguments are checked at
 * construction so errors carry the function's token, and evaluation raises the first to the
 * second.
 */
using System;
using System.Collections.Generic;

namespace ROSUtils.Expression.AST
{
    public class PowerFunctionExpression : FunctionExpression, INumber
    {
        private INumber leftNumber;
        private INumber rightNumber;

        public PowerFunctionExpression(Token token, IList<Expression> parameters)
            : base(token, parameters)
        {
            if (parameters.Count != 2)
            {
                throw new ExpressionParserException("函数Power要求的参数个数为两个。", token);
            }

            // Each argument must already be a numeric node; this check is what makes the later
            // casts non-null.
            if (!(parameters[0] is INumber))
            {
                throw new ExpressionParserException("函数Power的第一个参数必须数字。", token);
            }

            if (!(parameters[1] is INumber))
            {
                throw new ExpressionParserException("函数Power的第二个参数必须数字。", token);
            }

            leftNumber = parameters[0] as INumber;
            rightNumber = parameters[1] as INumber;
        }

        public double Evaluate(EvaluateContext context)
        {
            var left = this.leftNumber.Evaluate(context);
            var right = this.rightNumber.Evaluate(context);
            // Follows Math.Pow, e.g. 2 and 10 give 1024; a negative base with a fractional
            // exponent gives NaN.
            return Math.Pow(left, right);
        }
    }
}
