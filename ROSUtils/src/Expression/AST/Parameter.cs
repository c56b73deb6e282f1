/*
 * AST node for a parameter that keeps only its token's line and column.
 */
namespace ROSUtils.Expression.AST
{
    public class Parameter : ROSUtils.Expression.AST.Expression
    {
        public Parameter(Token token)
            : base(token.Line, token.Col)
        {
        }
    }
}
