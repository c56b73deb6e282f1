/*
 * Negates a condition expression: the constructor accepts only operands that implement ICondition,
 * and evaluation returns the inverse of the operand's result in the same context.
 */
namespace ROSUtils.Expression.AST
{
    /// <summary>
    /// 布尔表达式，叹号字符（!）的转换
    /// </summary>
    public class NotExpression : Expression, ICondition
    {
        private ICondition conditionExpression;
        public NotExpression(Token token, Expression expression) : base(token)
        {
            // The operand type is checked here, so a wrong operand raises an
            // ExpressionParserException carrying the token when the tree is built, not during
            // evaluation.
            if (!(expression is ICondition))
            {
                throw new ExpressionParserException("条件取反表达式要求操作数为条件表达式。", token);
            }
            this.conditionExpression = expression as ICondition;
        }

        #region ICondition 成员

        public bool Evaluate(EvaluateContext context)
        {
            return !this.conditionExpression.Evaluate(context);
        }

        #endregion
    }
}
