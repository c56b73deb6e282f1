/*
 * Event data passed to a handler when a function call is parsed.
 */
using System;
using System.Collections.Generic;

namespace ROSUtils.Expression
{
    /// <summary>
    /// 解析到函数调用时触发；处理者给 Expression 赋值即以它代替内置函数。
    /// </summary>
    public delegate void ParseExprDelegate(object sender, ParseExprEventArgs e);

    public class ParseExprEventArgs : EventArgs
    {
        private Token token;
        private IList<AST.Expression> parameters;

        /// <summary>
        /// The token and parameter list are fixed here and exposed read-only.
        /// </summary>
        public ParseExprEventArgs(Token token, IList<AST.Expression> parameters)
        {
            this.token = token;
            this.parameters = parameters;
        }

        public Token Token { get { return token; } }
        public IList<AST.Expression> Parameters { get { return parameters; } }
        /// <summary>
        /// This stays null unless a handler assigns a node.
        /// </summary>
        public AST.Expression Expression { get; set; }
    }
}
