/*
 * Recursive-descent parser that turns expression text, via ExpressionLexer, into a tree of
 * Expression nodes and records each distinct plain identifier in Fields. Precedence rises from or,
 * through and, not and comparison, to add/subtract, multiply/divide and finally factors; the
 * binary levels share GetLeftCombineExpression, which builds left-associative nodes by reflection
 * from a token-kind-to-type map. Consume advances a one-token window held in Current and Peek, so
 * each Get method starts with Current on its first token and leaves it on the token after what it
 * read. A handler set in OnParseExprEvent may supply the node for a function call.
 */
using System;
using System.Collections.Generic;
using ROSUtils.Expression.AST;
using System.Reflection;

namespace ROSUtils.Expression
{
    /// <summary>
    /// 表达式解析器
    /// </summary>
    internal class ExpressionParser
    {
        private ExpressionLexer lexer;
        private ROSUtils.Expression.AST.Expression expression;
        /// <summary>
        /// Distinct identifier names in order of first appearance; Parse replaces the list, so it
        /// reflects only the latest parse.
        /// </summary>
        private IList<String> fields;

        /// <summary>
        /// current is the token being examined and peek the lexer's look-ahead after it; Consume
        /// refreshes both together.
        /// </summary>
        private Token current = null;
        private Token peek = null;

        /// <summary>
        /// Called for each function call; if the handler sets args.Expression, that node replaces
        /// the one from FunctionExpression.CreateFunction.
        /// </summary>
        internal ParseExprDelegate OnParseExprEvent;

        /// <summary>
        /// Parameterless parser shape used to pass the next-higher precedence level into
        /// GetLeftCombineExpression.
        /// </summary>
        private delegate TResult Func<TResult>();

        /// <summary>
        /// Fills the shared kind-name table once for the type; the names appear only in error
        /// messages.
        /// </summary>
        static ExpressionParser()
        {
            kindNames = new Dictionary<TokenKind, string>();
            _InitKindNames(kindNames);
        }

        private ExpressionParser()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Only this constructor creates fields before Parse; the handler and lexer constructors
        /// leave Fields null until Parse runs.
        /// </summary>
        public ExpressionParser(String data)
            : this(new ExpressionLexer(data))
        {
            fields = new List<string>();
        }

        public ExpressionParser(String data, ParseExprDelegate handler)
            : this(new ExpressionLexer(data))
        {
            OnParseExprEvent = handler;
        }

        public ExpressionParser(ExpressionLexer lexer)
        {
            this.lexer = lexer;
        }

        public Token Current
        {
            get { return current; }
            set { current = value; }
        }

        public Token Peek
        {
            get { return peek; }
        }

        public IList<String> Fields
        {
            get { return fields; }
        }

        /// <summary>
        /// The first Consume loads the opening token into Current; after parsing, any token other
        /// than EOF means unread input, so "a+b)" stops at ')' and throws.
        /// </summary>
        public ROSUtils.Expression.AST.Expression Parse()
        {
            Consume();
            fields = new List<String>();
            expression = GetExpression();
            if (Current.TokenKind != TokenKind.EOF)
                throw new ExpressionParserException("表达式错误。", Current);

            return expression;
        }

        /// <summary>
        /// Returns the token that was current, which is how callers obtain the operator or name
        /// they have just passed.
        /// </summary>
        private Token Consume()
        {
            Token old = current;
            current = lexer.Next();
            peek = lexer.Peek();
            return old;
        }

        /// <summary>
        /// Checks the token being passed against the expected kind; since current has already moved
        /// on, the line and column in the message are those of the following token.
        /// </summary>
        private Token Consume(TokenKind kind)
        {
            Token token = Consume();
            if (token.TokenKind != kind)
            {
                string strErr = "解析表达式时在{0}行{1}列发现错误：需要{2}。";
                throw new ExpressionParserException(string.Format(strErr
                    , current.Line, current.Col, GetKindName(kind), GetKindName(current.TokenKind))
                    , current.Line, current.Col);
            }
            return token;
        }

        /// <summary>
        /// Shared by all instances and written only by the static constructor.
        /// </summary>
        private static IDictionary<TokenKind, String> kindNames;

        /// <summary>
        /// Clears and refills the given table; a null table is left untouched.
        /// </summary>
        private static void _InitKindNames(IDictionary<TokenKind, String> kindNames)
        {
            if (kindNames == null)
                return;

            kindNames.Clear();
            kindNames.Add(TokenKind.EOF, "结束标记");
            kindNames.Add(TokenKind.Numberic, "数字");
            kindNames.Add(TokenKind.Double, "浮点数");
            kindNames.Add(TokenKind.Integer, "整数");
            kindNames.Add(TokenKind.Function, "函数");
            kindNames.Add(TokenKind.Identity, "标识符");
            kindNames.Add(TokenKind.Plus, "“+”号");
            kindNames.Add(TokenKind.Sub, "“-”号");
            kindNames.Add(TokenKind.Multi, "“*”号");
            kindNames.Add(TokenKind.Division, "“/”号");
            kindNames.Add(TokenKind.Power, "“^”号");
            kindNames.Add(TokenKind.Mod, "“%”号");
            kindNames.Add(TokenKind.LParen, "“(”号");
            kindNames.Add(TokenKind.RParen, "“)”号");
            kindNames.Add(TokenKind.Comma, "“,”号");
            kindNames.Add(TokenKind.Quotation, "“\"”号");
            kindNames.Add(TokenKind.String, "字符串");
            kindNames.Add(TokenKind.StringStart, "字符串开始标记");
            kindNames.Add(TokenKind.StringEnd, "字符串结束标记");
            kindNames.Add(TokenKind.StringText, "字符串结束标记");
        }

        /// <summary>
        /// Unknown kinds give an empty string instead of throwing.
        /// </summary>
        private String GetKindName(TokenKind kind)
        {
            string name = string.Empty;
            if (kindNames.TryGetValue(kind, out name))
                return name;

            return string.Empty;
        }

        /// <summary>
        /// Starts a full sub-expression at the lowest precedence; used at the top level, inside
        /// parentheses and for each function argument.
        /// </summary>
        private ROSUtils.Expression.AST.Expression GetExpression()
        {
            return GetConditionExpression();
        }

        /// <summary>
        /// 获取条件@"或，与，小于|大于|等于|小于等于|大于等于"表达式
        /// </summary>
        /// <returns></returns>
        private ROSUtils.Expression.AST.Expression GetConditionExpression()
        {
            return GetOrConditionExpression();
        }
        /// <summary>
        /// 获取逻辑或表达式
        /// </summary>
        /// <returns></returns>
        private ROSUtils.Expression.AST.Expression GetOrConditionExpression()
        {
            // Each level builds its own map, so only Or tokens continue this level and everything
            // else returns to the caller.
            IDictionary<TokenKind, Type> dicTypes = new Dictionary<TokenKind, Type>();
            dicTypes.Add(TokenKind.Or, typeof(ROSUtils.Expression.AST.OrConditionExpression));
            return GetLeftCombineExpression(dicTypes, GetAndConditionExpression);
        }

        /// <summary>
        /// 获取逻辑与表达式
        /// </summary>
        /// <returns></returns>
        private ROSUtils.Expression.AST.Expression GetAndConditionExpression()
        {
            IDictionary<TokenKind, Type> dicTypes = new Dictionary<TokenKind, Type>();
            dicTypes.Add(TokenKind.And, typeof(ROSUtils.Expression.AST.AndConditionExpression));
            return GetLeftCombineExpression(dicTypes, GetNotConditionExpression);
        }

        /// <summary>
        /// 获取逻辑非表达式。(!)
        /// </summary>
        /// <returns></returns>
        private ROSUtils.Expression.AST.Expression GetNotConditionExpression()
        {
            // A not token must be followed by a parenthesized condition; anything else throws from
            // Consume(LParen), and the inner condition is marked as parenthesized before being
            // wrapped.
            if (Current.TokenKind == TokenKind.Not)
            {
                Token nt = Consume();
                Consume(TokenKind.LParen);
                ROSUtils.Expression.AST.Expression expr = GetConditionExpression();
                expr.HasParentheses = true;
                Consume(TokenKind.RParen);

                return new NotExpression(nt, expr);
            }

            return GetCompareExpression();
        }


        /// <summary>
        /// 获取逻辑比较表达式。(>, <, ==, >=, <=)
        /// </summary>
        /// <returns></returns>
        private ROSUtils.Expression.AST.Expression GetCompareExpression()
        {
            // Allows at most one comparison: both sides are arithmetic, so "a>b>c" returns after
            // "a>b" and leaves the second '>' unread for the caller.
            ROSUtils.Expression.AST.Expression left = GetNumberExpression();
            if (Current.TokenKind == TokenKind.Greater)
            {
                Consume();
                return new GreaterConditionExprssion(left, GetNumberExpression());
            }
            else if (Current.TokenKind == TokenKind.Less)
            {
                Consume();
                return new LessConditionExprssion(left, GetNumberExpression());
            }
            else if (Current.TokenKind == TokenKind.Equal)
            {
                Consume();
                return new EqualCompareConditionExprssion(left, GetNumberExpression());
            }
            else if (Current.TokenKind == TokenKind.GreaterOrEqual)
            {
                Consume();
                return new GreaterEqualConditionExprssion(left, GetNumberExpression());
            }
            else if (Current.TokenKind == TokenKind.LessOrEqual)
            {
                Consume();
                return new LessEqualConditionExprssion(left, GetNumberExpression());
            }

            return left;
        }

        /// <summary>
        /// 获取数学表达式:+-*/
        /// </summary>
        /// <returns></returns>
        private ROSUtils.Expression.AST.Expression GetNumberExpression()
        {
            // Only delegates to the add/subtract level; comparisons use it for both operands.
            ROSUtils.Expression.AST.Expression left = GetAddSubExpression();
            return left;
        }

        /// <summary>
        /// 获取加、减数学表达式。
        /// </summary>
        /// <returns></returns>
        private ROSUtils.Expression.AST.Expression GetAddSubExpression()
        {
            // Plus and minus share one level and combine left to right: "8-3-2" groups as (8-3)-2.
            Dictionary<TokenKind, Type> dicTypes = new Dictionary<TokenKind, Type>();
            dicTypes.Add(TokenKind.Plus, typeof(PlusNumberExpression));
            dicTypes.Add(TokenKind.Sub, typeof(SubNumberExpression));
            return GetLeftCombineExpression(dicTypes, GetMultiDivExpression);
        }

        /// <summary>
        /// 获取乘、除数学表达式
        /// </summary>
        /// <returns></returns>
        private ROSUtils.Expression.AST.Expression GetMultiDivExpression()
        {
            // This level is the operand parser for add/subtract, so it binds tighter: "2+3*4"
            // groups as 2+(3*4).
            Dictionary<TokenKind, Type> dicTypes = new Dictionary<TokenKind, Type>();
            dicTypes.Add(TokenKind.Multi, typeof(MultiNumberExpression));
            dicTypes.Add(TokenKind.Division, typeof(DivisionNumberExpression));
            return GetLeftCombineExpression(dicTypes, GetFactorExpression);
        }

        /// <summary>
        /// 解析算术表达式中的操作数
        /// </summary>
        /// <returns></returns>
        private ROSUtils.Expression.AST.Expression GetFactorExpression()
        {
            // A parenthesized group restarts at the lowest precedence, so conditions are allowed
            // inside; HasParentheses is set only after the closing parenthesis is matched.
            if (Current.TokenKind == TokenKind.LParen)
            {
                Consume();
                ROSUtils.Expression.AST.Expression expression = GetExpression(); ;

                Consume(TokenKind.RParen);
                expression.HasParentheses = true;
                return expression;
            }

            if (Current.TokenKind == TokenKind.String)
            {
                throw new ExpressionParserException("表达式中不支持字符串", Current);
            }

            // Every other token, including a leading sign, goes to GetNumber, which throws on
            // anything it cannot read.
            if (Current.TokenKind == TokenKind.Identity)
            {
                return GetIdentity();
            }
            else
            {
                return GetNumber();
            }
        }

        /// <summary>
        /// An identifier followed by '(' is a function call; any other identifier is a field
        /// reference recorded once, so "a+a*b" yields fields a and b.
        /// </summary>
        private ROSUtils.Expression.AST.Expression GetIdentity()
        {
            Token token = Consume();
            if (Current.TokenKind == TokenKind.LParen)
            {
                Consume();
                IList<ROSUtils.Expression.AST.Expression> parameters = GetArguments();
                Consume(TokenKind.RParen);
                // The handler receives the name token and the parsed arguments; if it leaves
                // args.Expression null, the built-in function factory is used.
                if (OnParseExprEvent != null)
                {
                    ParseExprEventArgs args = new ParseExprEventArgs(token, parameters);
                    OnParseExprEvent(this, args);
                    if (args.Expression != null)
                        return args.Expression;
                }
                return FunctionExpression.CreateFunction(token, parameters);
            }
            else
            {
                if (!fields.Contains(token.Data))
                {
                    fields.Add(token.Data);
                }
                IdentityNumberExpression field = new IdentityNumberExpression(token);

                return field;
            }
        }

        private ROSUtils.Expression.AST.Expression GetNumber()
        {
            // Rejects a number directly followed by an identifier, such as "2abc", because field
            // names may not begin with a digit.
            if (lexer.Peek().TokenKind == TokenKind.Identity)
                throw new ExpressionParserException("解析表达式时在{0}行{1}列错误：数字后边只能跟运算符或括号，不能是其它字符。如果想输入一个字段，请注意字段名不能以数字打头。", Current);

            if (Current.TokenKind == TokenKind.Sub || Current.TokenKind == TokenKind.Plus)
            {
                // Consume returns the sign token, so isNegative is true only for a minus; "+5"
                // gives a plain 5.
                bool isNegative = (Consume().TokenKind == TokenKind.Sub);

                // A sign applies only to a literal: "-a" and "-(1)" both throw.
                if (Current.TokenKind == TokenKind.Numberic)
                {
                    Token token = Consume();
                    return new NumberExpression(token, isNegative);
                }
                else
                    throw new ExpressionParserException("表达式语法错误：出现负号但是后边的操作数不是数字。", Current);
            }
            else if (Current.TokenKind == TokenKind.Numberic)
            {
                Token token = Consume();
                return new NumberExpression(token);
            }
            else
                throw new ExpressionParserException("表达式语法错误：在{0}行{1}列读取操作数时出现不可预期的字符。", Current);
        }

        private IList<ROSUtils.Expression.AST.Expression> GetArguments()
        {
            // "f()" gives an empty list without parsing; otherwise each argument is a full
            // expression, commas separate them, and the first non-comma token is left for the
            // caller to match as ')'.
            if (Current.TokenKind == TokenKind.RParen)
                return new List<ROSUtils.Expression.AST.Expression>();

            //GetExpression后边有Comma
            IList<ROSUtils.Expression.AST.Expression> list = new List<ROSUtils.Expression.AST.Expression>();

            while (true)
            {
                ROSUtils.Expression.AST.Expression argument = GetExpression();
                list.Add(argument);

                if (Current.TokenKind == TokenKind.Comma)
                    Consume(TokenKind.Comma);
                else
                    break;
            }

            return list;
        }

        /// <summary>
        /// 左结合解析
        /// </summary>
        /// <param name="dict">关键字与解析方法映射集合。</param>
        /// <returns></returns>
        private ROSUtils.Expression.AST.Expression GetLeftCombineExpression(IDictionary<TokenKind, Type> dict,Func<ROSUtils.Expression.AST.Expression> func)
        {
            // Parses one operand, then, while Current is an operator of this level, consumes it,
            // parses the next operand and folds both into a node made through the type's
            // (Expression, Expression) constructor; "a-b-c" becomes Sub(Sub(a,b),c).
            ROSUtils.Expression.AST.Expression expr = func();
            while (dict.ContainsKey(Current.TokenKind))
            {
                Type type;
                if (!dict.TryGetValue(Current.TokenKind, out type))
                    throw new InvalidProgramException();
                Consume();

                ConstructorInfo ctor = type.GetConstructor(new Type[] { typeof(ROSUtils.Expression.AST.Expression), typeof(ROSUtils.Expression.AST.Expression) });
                // Guards against a mapped type that lacks the two-Expression constructor.
                if (ctor == null)
                    throw new InvalidProgramException();

                try
                {
                    expr = ctor.Invoke(new object[] { expr, func() }) as ROSUtils.Expression.AST.Expression;
                }
                catch (TargetInvocationException ex)
                {
                    // Unwraps exceptions thrown by the node constructor; func() runs before
                    // Invoke, so exceptions from parsing the operand are never wrapped.
                    throw ex.InnerException;
                }
            }
            return expr;
        }
    }
}
