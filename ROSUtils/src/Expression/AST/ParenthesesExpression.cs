/*
 * AST node for a parenthesized expression that keeps only its token's line and column.
 */
namespace ROSUtils.Expression.AST
{
    public class ParenthesesExpression : ROSUtils.Expression.AST.Expression
    {
        public ParenthesesExpression(Token token)
            : base(token.Line, token.Col)
        {
        }
    }
}
