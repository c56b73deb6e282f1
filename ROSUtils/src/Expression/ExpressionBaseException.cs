/*
 * Carries an error message and, when one is known, the line and column where the error occurred.
 */
using System;

namespace ROSUtils.Expression
{
    /// <summary>
    /// 表达式解析与计算异常的基类，记录出错的行列。
    /// </summary>
    public class ExpressionBaseException : Exception
    {
        private int line;
        private int col;

        /// <summary>
        /// Line and Col stay 0 when this constructor or the inner-exception one is used.
        /// </summary>
        public ExpressionBaseException(string msg) : base(msg) { }

        public ExpressionBaseException(string msg, int line, int col) : base(msg)
        {
            this.line = line; this.col = col;
        }

        public ExpressionBaseException(string msg, Exception innerException) : base(msg, innerException) { }

        /// <summary>
        /// Takes its position from the token, so the error points at that token.
        /// </summary>
        public ExpressionBaseException(string msg, Token token) : this(msg, token.Line, token.Col) { }

        public int Line { get { return line; } }
        public int Col { get { return col; } }
    }
}
