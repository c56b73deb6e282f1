/*
 * Exception for errors raised while an expression is evaluated, with constructors that pass a
 * message, optionally with a position, inner exception or token, to ExpressionBaseException.
 */
namespace ROSUtils.Expression
{
    using Galbenia.Resources.Residents.Exceptions;
    using ROSUtils.Expression.AST;
    using Galbenia.DorneLix.Script.Internal.Lexer.Tokeniser;
    using System;

    /// <summary>
    /// 表达式技术期的异常。
    /// </summary>
    public class ExpressionRuntimeException : ExpressionBaseException
    {
        public ExpressionRuntimeException(string msg) : base(msg)
        { }

        /// <summary>
        /// The line and column are forwarded to the base constructor along with the message.
        /// </summary>
        public ExpressionRuntimeException(string msg, int line, int col) : base(msg, line, col)
        { }

        public ExpressionRuntimeException(string msg, System.Exception innerException, int line, int col) : base(msg, innerException)
        { }

        /// <summary>
        /// The token is handed to the base constructor instead of an explicit line and column.
        /// </summary>
        public ExpressionRuntimeException(string msg, Token token) : base(msg, token)
        { }
    }
}
