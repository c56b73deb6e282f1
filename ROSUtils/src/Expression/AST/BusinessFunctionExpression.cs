/*
 * Expression node for the aggregate functions that take a single field name and read a precomputed
 * value instead of calculating one. The base constructor first enforces exactly one argument, and
 * this constructor then requires that argument to be an identifier. Evaluate looks the value up in
 * the context's business data, keyed by field name and function name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ROSUtils.Expression.AST
{
    /// <summary>
    /// 业务函数
    /// </summary>
    public class BusinessFunctionExpression : MonocularFunctionExpression, INumber
    {
        private string fieldName;

        /// <summary>
        /// 获取计算列名
        /// </summary>
        public string FieldName
        {
            get { return fieldName; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="token"></param>
        /// <param name="parameters"></param>
        public BusinessFunctionExpression(Token token, IList<Expression> parameters)
            : base(token, parameters)
        {
            // Sum(Amount) passes; Sum(2) or Sum(a+b) throws InvalidOperationException.
            if (!(FirstParameters is IdentityExpression))
            {
                throw new InvalidOperationException(string.Format("业务函数{0}要求参数为一个字段，请确认。", FunctionName));
            }
            fieldName = (FirstParameters as IdentityExpression).Identity;
        }
        /// <summary>
        /// 计算数值
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public double Evaluate(EvaluateContext context)
        {
            return context.BusData[fieldName, FunctionName];
        }
    }
}
