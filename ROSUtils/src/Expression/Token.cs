/*
 * Lexical token kinds and an immutable token record: the constructor sets kind, text, line and
 * column once, and the read-only properties expose them with no setters.
 */
namespace ROSUtils.Expression
{
    /// <summary>
    /// 词法单元的种类。
    /// </summary>
    public enum TokenKind
    {
        Plus, Sub, Multi, Division, Mod, Power,
        And, Or, Not,
        Equal, Less, LessOrEqual, Greater, GreaterOrEqual,
        LParen, RParen, Comma,
        Identity, Numberic, Integer, Double, Function,
        String, StringStart, StringText, StringEnd, Quotation,
        EOF
    }

    /// <summary>
    /// 词法单元：种类、原文与所在的行列。
    /// </summary>
    public class Token
    {
        private TokenKind tokenKind;
        private string data;
        private int line;
        private int col;

        /// <summary>
        /// line and col are stored as given; nothing here checks their range or which base they
        /// count from.
        /// </summary>
        public Token(TokenKind kind, string data, int line, int col)
        {
            this.tokenKind = kind; this.data = data; this.line = line; this.col = col;
        }

        public TokenKind TokenKind { get { return tokenKind; } }
        public string Data { get { return data; } }
        public int Line { get { return line; } }
        public int Col { get { return col; } }
    }
}
