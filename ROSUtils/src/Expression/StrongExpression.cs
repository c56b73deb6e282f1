/*
 * Parses an expression string once, at construction, into a syntax tree and a list of referenced
 * fields, then evaluates the tree on demand against business data and optional variables. A
 * condition root yields a bool. A numeric root yields a number, a masking string or 0.
 * ExpressionParserException reports parse errors with the line and column of a token or expression
 * node.
 */
using System;
using System.Collections.Generic;
using ROSUtils.Expression.AST;
using ROSUtils.Expression;
using Carpa.Logging;
using System.Data;
using Carpa.Expressions;

namespace ROSUtils.Expression
{
    #region StrongExpression类

    /// <summary>
    /// 指标，指标的表达式类。采用美观式数学表达式，支持条件表达式。
    /// </summary>
    public class StrongExpression
    {
        /// <summary>
        /// 指标句子。
        /// </summary>
        private string expressionText = string.Empty;

        /// <summary>
        /// 指标树。
        /// </summary>
        private Expression.AST.Expression expression;

        /// <summary>
        /// 指标依赖表的数据。
        /// </summary>
        private XWBusinessStatData busData;
        
        /// <summary>
        /// 指标表达式中使用到的指标列表
        /// </summary>
        private IList<string> fields ;
        /// <summary>
        /// Passed through to ExpressionParser and may be null.
        /// </summary>
        private ParseExprDelegate parseExprHandler = null;
        /// <summary>
        /// 构建指标对象。
        /// </summary>
        /// <param name="expression">指标表达式</param>
        public StrongExpression(string expression):
            this(expression, new XWBusinessStatData((DataTable)null),null)
        {
        }

        public StrongExpression(string expression, ParseExprDelegate handler) :
            this(expression, new XWBusinessStatData((DataTable)null), handler)
        {
        }

        /// <summary>
        /// 构建指标对象。
        /// </summary>
        /// <param name="expression">指标表达式</param>
        /// <param name="busData">指标依赖表的数据</param>
        public StrongExpression(string expression,XWBusinessStatData busData,ParseExprDelegate handler)
        {
            this.expressionText = expression;
            this.busData = busData;
            this.parseExprHandler = handler;
            // Parsing happens in the constructor, so a malformed expression throws here rather
            // than in Evaluate.
            ExpressionParser parser = new ExpressionParser(expression,parseExprHandler);
            this.expression = parser.Parse();
            // Captured once; later evaluations reuse the tree and field list without re-parsing.
            fields = parser.Fields;
        }

        /// <summary>
        /// 指标表达式。
        /// </summary>
        public string ExpressionText
        {
            get { return expressionText; }
        }

        /// <summary>
        /// 指标公式中使用到的指标
        /// </summary>
        public IList<string> Fields
        {
            get
            {
                return fields;
            }
        }

        /// <summary>
        /// 计算指标表达式。
        /// </summary>
        /// <returns>算式结果。</returns>
        public object Evaluate()
        {
            // Evaluates with no variable holder.
            return this.Evaluate(null);
        }

        /// <summary>
        /// 计算指标表达式。
        /// </summary>
        /// <returns>算式结果。</returns>
        public object Evaluate(IVariableHolder variableHolder)
        {
            // A root that is neither numeric nor conditional yields null instead of throwing.
            if (!(this.expression is INumber) && !(this.expression is ICondition))
            {
                return null;
            }
             
            EvaluateContext context = new EvaluateContext(busData,variableHolder);
            if (this.expression is ICondition)
            {
                ICondition condition = this.expression as ICondition;
                // The boolean is returned as is, without the secret or NaN handling applied to
                // numbers.
                return condition.Evaluate(context);
              
            }
            else
            {
                INumber number = this.expression as INumber;
                double value =  number.Evaluate(context);
                // IsSecret is read after evaluation and takes priority over the numeric checks, so
                // a secret result is masked even when it is NaN.
                if (context.IsSecret)
                {
                    return "****";
                }
                else if (Double.IsInfinity(value) || Double.IsNaN(value))
                {
                    // Infinity or NaN becomes the boxed int 0, not a double. Callers that cast the
                    // result to double must convert it rather than unbox it.
                    return 0;
                }
                else
                {
                    return value;
                }
                
            }
            
        }

      
    }

    #endregion

    #region StrongExpressionException

    public class ExpressionParserException : ExpressionBaseException
    {
        public ExpressionParserException(string msg, int line, int col)
            : base(msg, line, col)
        { }

        /// <summary>
        /// msg is used as a format string with {0} as the line and {1} as the column; a message
        /// without placeholders passes through unchanged.
        /// </summary>
        public ExpressionParserException(string msg, Token token)
            : base(string.Format(msg, token.Line, token.Col), token)
        { }

        /// <summary>
        /// Same formatting as the token overload, using the node's position.
        /// </summary>
        public ExpressionParserException(string msg ,Expression.AST.Expression expression)
            :base(string.Format(msg,expression.Line,expression.Col), expression.Line, expression.Col)
        { }
    }

    #endregion
}
