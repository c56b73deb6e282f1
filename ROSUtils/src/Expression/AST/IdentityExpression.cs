/*
 * Holds an identifier taken from a token's text, and passes the token's line and column to the
 * base expression constructor.
 */
namespace ROSUtils.Expression.AST
{
    public class IdentityExpression : Expression
    {
        private string identity;

        public IdentityExpression(Token token)
            : base(token.Line, token.Col)
        {
            this.identity = token.Data;
        }

        public string Identity
        {
            get
            {
                return this.identity;
            }
        }
    }
}
