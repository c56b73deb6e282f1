/*
 * Base for one-argument functions whose argument must be numeric. The constructor rejects a
 * non-number argument with a parser error naming the function token, and Number exposes the
 * checked argument.
 */
using System.Collections.Generic;

namespace ROSUtils.Expression.AST
{
	/// <summary>
	/// 单目函数，要求参数为数字
	/// </summary>
	public abstract class MonocularNumberFunctionExpression : MonocularFunctionExpression
	{
		private INumber number ;

		public MonocularNumberFunctionExpression(Token token ,IList<Expression> parameters)
			: base(token,parameters)
		{
			Expression expression = parameters[0];
			if (!(expression is INumber))
			{
				throw new ExpressionParserException(string.Format("函数“{0}”要求参数为数字。", token.Data), token);
			}
			this.number = expression as INumber;
		}

		public INumber Number
		{
			get
			{
				return number;
			}
		}
	}
}
