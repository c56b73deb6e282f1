/*
 * Literal boolean node: the token text is parsed once at construction, and every evaluation
 * returns that stored value without using the context.
 */
using System;

namespace ROSUtils.Expression.AST
{
    public class ConditionExpression : Expression, ICondition
    {
        private bool condition;

        public ConditionExpression(Token token) : base(token)
        {
            bool result;

            // TryParse ignores case, so "TRUE" parses; any other text makes construction throw.
            if (!bool.TryParse(token.Data, out result))
            {
                throw new System.NotImplementedException("异常");
            }

            condition = result;
        }

        public bool Evaluate(EvaluateContext context)
        {
            return condition;
        }
    }
}
