/*
 * Node for the abs function; evaluating it returns the absolute value of the numeric operand
 * exposed by the base class's Number, e.g. -3.5 gives 3.5.
 */
using System;
using System.Collections.Generic;

namespace ROSUtils.Expression.AST
{
    public class AbsFunctionExpression : MonocularNumberFunctionExpression, INumber
    {
        public AbsFunctionExpression(Token token, IList<Expression> parameters)
            : base(token, parameters)
        {
        }

        public double Evaluate(EvaluateContext context)
        {
            return Math.Abs(this.Number.Evaluate(context));
        }
    }
}
