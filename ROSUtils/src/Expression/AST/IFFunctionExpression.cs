/*
 * Implements a three-argument conditional function node. Construction checks that the arguments
 * are a condition followed by two numbers, and evaluation picks one numeric branch from the
 * condition's result.
 */
using System.Collections.Generic;
using System.Collections;



namespace ROSUtils.Expression.AST
{
    /// <summary>
    /// IF函数,需要3个参数：条件，逻辑=1时的取值，逻辑=0时的取值
    /// </summary>
    public class IFFunctionExpression : FunctionExpression,INumber
    {
        private ICondition condition;
        private INumber firstNumber;
        private INumber secondNumber;
        public IFFunctionExpression(Token token, IList<Expression> parameters)
            : base(token, parameters)
        {
            // Validation runs before the casts, so none of the three fields is null after
            // construction.
            CheckParameters(token, parameters);
            this.condition = parameters[0] as ICondition;
            this.firstNumber = parameters[1] as INumber;
            this.secondNumber = parameters[2] as INumber;

        }

        private static void CheckParameters(Token token, IList<Expression> parameters)
        {
            // The count is checked first so the indexed checks below cannot go out of range.
            if (parameters.Count != 3)
            {
                throw new ExpressionParserException("IF函数要求的参数为3个，请确认。", token);
            }
            if (!(parameters[0] is ICondition))
            {
                throw new ExpressionParserException("IF函数的第一个参数必须为条件或条件表达式。", token);
            }

            if (!(parameters[1] is INumber))
            {
                throw new ExpressionParserException("IF函数的第二个参数必须为数字或数字表达式。", token);
            }
            if (!(parameters[2] is INumber))
            {
                throw new ExpressionParserException("IF函数的第三个参数必须为数字或数字表达式。", token);
            }

        }

        #region INumber 成员
        /// <summary>
        /// Only the chosen branch is evaluated. When the condition is true, the second argument's
        /// value is returned and the third argument is never evaluated.
        /// </summary>
        public double Evaluate(EvaluateContext context)
        {
            bool flag = this.condition.Evaluate(context);
            if (flag)
            {
                return this.firstNumber.Evaluate(context);
            }
            else
            {
                return this.secondNumber.Evaluate(context);
            }
        }
        #endregion
    }
}
