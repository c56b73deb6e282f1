/*
 * Base nodes of the expression syntax tree. Every node carries the source line and column it
 * started at, taken from a token, from another expression or from explicit numbers, so errors can
 * point at a position. Binary nodes keep both operands and report the left operand's position. The
 * condition variant also checks at construction that both operands implement ICondition.
 */
namespace ROSUtils.Expression.AST
{
    public class Element
    {
        private int line;
        private int col;
        public Element(int line, int col) { this.line = line; this.col = col; }
        public int Col { get { return (int)col; } }
        public int Line { get { return (int)line; } }
    }

    public abstract class Expression : ROSUtils.Expression.AST.Element
    {
        /// <summary>
        /// Only recorded here for whoever builds the tree; nothing in this class reads it.
        /// </summary>
        private bool hasParentheses;
        public Expression(Token token) : base(token.Line, token.Col) { }
        public Expression(Expression expression) : base(expression.Line, expression.Col) { }
        public Expression(int line, int col) : base(line, col) { }

        public bool HasParentheses
        {
            get { return hasParentheses; }
            set { hasParentheses = value; }
        }
    }


    public abstract class BinocularExpression : ROSUtils.Expression.AST.Expression
    {
        private Expression leftExpression;
        private Expression rightExpression;

        public Expression LeftExpression
        {
            get { return leftExpression; }
        }
        public Expression RightExpression
        {
            get { return rightExpression; }
        }
        /// <summary>
        /// Position comes from the left operand, so for a + b an error is reported where a begins.
        /// </summary>
        public BinocularExpression(Expression left, Expression right)
            : base(left)
        {
            leftExpression = left;
            rightExpression = right;
        }
    }
    public class BinocularConditionExprssion : BinocularExpression
    {
        private ICondition leftCondition;
        private ICondition rightCondition;

        public ICondition LeftCondition
        {
            get { return leftCondition; }
        }
        public ICondition RightCondition
        {
            get { return rightCondition; }
        }

        public BinocularConditionExprssion(Expression left, Expression right)
            : base(left, right)
        {
            // The left operand is checked first, so if neither operand is a condition the error
            // points at the left one.
            if (!(left is ICondition))
            {
                throw new ExpressionParserException("双目条件运算符要求操作数为条件表达式。", left);
            }
            if (!(right is ICondition))
            {
                throw new ExpressionParserException("双目条件运算符要求操作数为条件表达式。", right);
            }
            leftCondition = left as ICondition;
            rightCondition = right as ICondition;
        }
    }
}
