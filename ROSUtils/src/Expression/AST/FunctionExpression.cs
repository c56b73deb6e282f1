/*
 * Builds function-call nodes from a name token and its argument list. It looks the name up in a
 * shared, case-insensitive table of node types and invokes that type's (Token, IList<Expression>)
 * constructor through reflection. Each concrete node validates its own arguments in that
 * constructor; the single-argument base rejects any count other than one.
 */
using System;
using System.Collections.Generic;

namespace ROSUtils.Expression.AST
{
    public abstract class FunctionExpression : ROSUtils.Expression.AST.Expression, IFunction
    {
        /// <summary>
        /// Static, so shared by all instances and by CreateFunction; names compare without case, so
        /// if, IF and If resolve alike.
        /// </summary>
        private static IDictionary<string, Type> functions;
        private string functionName;

        static FunctionExpression()
        {
            functions = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            functions.Add("If", typeof(IFFunctionExpression));
            functions.Add("Trunc", typeof(TruncFunctionExpression));
            functions.Add("Round", typeof(RoundFunctionExpression));
            functions.Add("Abs", typeof(AbsFunctionExpression));
            functions.Add("Frac", typeof(FracFunctionExpression));
            functions.Add("Sqrt", typeof(SqrtFunctionExpression));
            functions.Add("Power", typeof(PowerFunctionExpression));

            // Five names share one node type, which keeps the name from the token to tell them
            // apart when evaluating.
            functions.Add("Sum", typeof(BusinessFunctionExpression));
            functions.Add("Min", typeof(BusinessFunctionExpression));
            functions.Add("Max", typeof(BusinessFunctionExpression));
            functions.Add("Count", typeof(BusinessFunctionExpression));
            functions.Add("Average", typeof(BusinessFunctionExpression));

        }

        /// <summary>
        /// Adds to the shared static table although it is an instance method. Dictionary.Add throws
        /// ArgumentException for a name already present, including built-ins such as Round, and
        /// entries added before the failing one stay registered.
        /// </summary>
        public void AddFunction(Dictionary<string, Type> functionDic)
        {
            foreach (var item in functionDic.Keys)
            {
                Type handleType = functionDic[item];
                functions.Add(item, handleType);
            }
        }


        public static FunctionExpression CreateFunction(Token token, IList<Expression> parameters)
        {
            Type funcType;
            if (!functions.TryGetValue(token.Data, out funcType))
            {
                throw new ExpressionParserException("没有找到函数名为“" + token.Data + "”的函数", token);
            }

            System.Reflection.ConstructorInfo constructor = funcType.GetConstructor(new Type[] { typeof(Token), typeof(IList<Expression>) });
            if (constructor == null)
            {
                throw new NotImplementedException("这个值不正常");
            }

            try
            {
                // Exceptions thrown by the node's constructor arrive wrapped in
                // TargetInvocationException; rethrowing the inner one lets callers catch the
                // ExpressionParserException for, say, Sum(a, b) directly. The as cast yields null
                // if a registered type is not a FunctionExpression.
                return constructor.Invoke(new object[] { token, parameters }) as FunctionExpression;
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        protected FunctionExpression(Token token, IList<Expression> parameters)
            : base(token)
        {
            functionName = token.Data;
        }
        /// <summary>
        /// 获取当前函数的函数名。
        /// </summary>
        public string FunctionName
        {
            get { return functionName; }
        }
    }

    public abstract class MonocularFunctionExpression : FunctionExpression
    {
        private Expression firstExpression;

        public Expression FirstParameters
        {
            get { return firstExpression; }
        }
        public MonocularFunctionExpression(Token token, IList<Expression> parameters)
            : base(token, parameters)
        {
            if (parameters.Count != 1)
            {
                throw new ExpressionParserException(string.Format("函数“{0}”的参数要求为1个。", this.FunctionName), token);
            }
            firstExpression = parameters[0];
        }
    }
}
