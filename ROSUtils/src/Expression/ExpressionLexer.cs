/*
 * Turns expression text into tokens one at a time, on demand. Next and Peek both go through
 * NextExpression, which marks the token's start, dispatches on the current character to a reader
 * that consumes characters, and builds the token from the marked span. Peek saves and restores the
 * cursor, so the following Next returns the same token. The cursor is pos into the text plus a
 * line and column kept for error positions, and both a NUL character and the end of the text read
 * as the end marker.
 */
using System;

namespace ROSUtils.Expression
{
    public class ExpressionLexer
    {
        #region 变量和常量
        /// <summary>
        /// 文档结束标记
        /// </summary>
        private const char EOF = '\0';
        /// <summary>
        /// 原始内容
        /// </summary>
        private string data;
        /// <summary>
        /// 当前所在行
        /// </summary>
        private int line;
        /// <summary>
        /// 当前所在列
        /// </summary>
        private int col;
        /// <summary>
        /// 当前所在的内容位置
        /// </summary>
        private int pos;
        /// <summary>
        /// 当前读取起始位置保持的行
        /// </summary>
        private int saveLine;
        /// <summary>
        /// 当前读取起始位置保持的列
        /// </summary>
        private int saveCol;
        /// <summary>
        /// 当前读取起始位置保持的位置
        /// </summary>
        private int savePos;
        #endregion
        #region 方法
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data"></param>
        public ExpressionLexer(string data)
        {
            // Line and column start at 1; pos is the zero-based index into data.
            this.data = data; line = 1; col = 1; pos = 0;
        }
        /// <summary>
        /// 获取从当前记录的起始位置到目前位置的数据
        /// </summary>
        private string CurrentData
        {
            get
            {
                // Text between the mark set by StartRead and the cursor; it is empty when nothing
                // was consumed, as for the end token.
                return data.Substring((int)savePos, pos - savePos);
            }
        }
        /// <summary>
        /// 移动到下一个Token
        /// </summary>
        /// <returns></returns>
        public Token Next()
        {
            return NextExpression();
        }
        /// <summary>
        /// 预读下一个Token
        /// </summary>
        /// <returns></returns>
        public Token Peek()
        {
            // Only line, col and pos need restoring: the save fields are rewritten by StartRead at
            // the start of every NextExpression.
            int col = this.col; int line = this.line; int pos = this.pos;
            Token token = NextExpression();
            this.col = col; this.line = line; this.pos = pos;
            return token;
        }
        /// <summary>
        /// 往后查字符
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        protected char LA(int count)
        {
            // Reading past the end yields EOF instead of throwing, so lookahead like LA(1) on the
            // last character needs no bounds check.
            if (pos + count >= data.Length) return EOF;
            return data[pos + count];
        }
        /// <summary>
        /// Concatenates the next count characters from the cursor without consuming them; past the
        /// end it appends NUL characters.
        /// </summary>
        protected string LAs(int count)
        {
            string v = string.Empty;
            for (int i = 0; i < count; i++)
            {
                v += LA(i);
            }
            return v;
        }
        /// <summary>
        /// 销毁当前字符选择增加其他操作
        /// </summary>
        /// <returns></returns>
        protected char Consume()
        {
            // Advances the column only; line breaks are counted by ReadWhitespace calling NewLine
            // after consuming them.
            char c = data[pos];
            ++pos;
            ++col;
            return c;
        }
        /// <summary>
        /// 销毁指定数量的字符
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        protected char Consume(int count)
        {
            // Returns the last character consumed; a zero count is rejected as well as a negative
            // one.
            if (count <= 0) throw new ArgumentOutOfRangeException("count", "要销毁的字符数量不能为负。");
            char next = ' ';
            while (count > 0)
            {
                next = Consume();
                count--;
            }
            return next;
        }
        /// <summary>
        /// 创建一个Token
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected Token CreateToken(TokenKind kind, string value)
        {
            // Stamps the token with the cursor's current position, unlike the other overload,
            // which uses the marked start.
            return new Token(kind, value, (int)line, (int)col);
        }
        /// <summary>
        /// 创建一个Token
        /// </summary>
        /// <param name="kind"></param>
        /// <returns></returns>
        protected Token CreateToken(TokenKind kind)
        {
            string data = CurrentData;
            if (kind == TokenKind.String)
            {
                // String tokens drop their outer quotes and turn doubled quotes into one, e.g.
                // "a""b" becomes a"b.
                data = data.Replace("\"\"", "\"");
                data = data.Substring(1, data.Length - 2);
            }
            return new Token(kind, data, (int)saveLine, (int)saveCol);
        }
        /// <summary>
        /// 读取空白字符
        /// </summary>
        protected void ReadWhitespace()
        {
            while (true)
            {
                char a = LA(0);
                switch (a)
                {
                    case '\t': case ' ': Consume(); break;
                    case '\n': Consume(); NewLine(); break;
                    // A CR followed by LF counts as one line break, so Windows line endings do not
                    // advance the line twice.
                    case '\r': Consume(); if (LA(0) == '\n') Consume(); NewLine(); break;
                    default: return;
                }
            }
        }
        /// <summary>
        /// 读取数字
        /// </summary>
        /// <returns></returns>
        protected Token ReadNumber()
        {
            StartRead();
            // The first digit was already checked by NextExpression, so it is consumed without
            // testing.
            Consume();
            bool isHaveDot = false;
            while (true)
            {
                char la = LA(0);
                if (char.IsNumber(la))
                {
                    Consume();
                }
                else if (la == '.')
                {
                    if (isHaveDot)
                    {
                        throw new ExpressionParserException("扫描表达式时发生错误，数字中出现两个小数点。", (int)line, (int)col);
                    }
                    else
                    {
                        // A dot must be followed by a digit, so 12.5 is one token while 12. or
                        // 12.x throw; a second dot, as in 1.2.3, throws at the earlier check.
                        if (!char.IsNumber(LA(1)))
                        {
                            throw new ExpressionParserException("扫描表达式时发生错误，小数点后边必须跟数字。", (int)line, (int)col);
                        }
                        Consume();
                        isHaveDot = true;
                    }
                }
                else break;
            }
            // No sign is read here: -3 lexes as a Sub token followed by the number 3.
            return CreateToken(TokenKind.Numberic);
        }
        /// <summary>
        /// 读取标识符
        /// </summary>
        /// <returns></returns>
        protected Token ReadIdentity()
        {
            Consume();
            while (true)
            {
                char la = LA(0);
                // Letters, digits and underscores continue an identifier, so x_1 is one token,
                // while 1x lexes as the number 1 followed by the identifier x.
                if (char.IsLetterOrDigit(la) || la == '_' || char.IsNumber(la))
                {
                    Consume();
                }
                else break;
            }
            // Keywords are matched without case, so AND, And and and all give the same kind as the
            // & symbol.
            if (string.Compare(CurrentData, "and", true) == 0)
            {
                return CreateToken(TokenKind.And);
            }
            else if (string.Compare(CurrentData, "or", true) == 0)
            {
                return CreateToken(TokenKind.Or);
            }
            else if (string.Compare(CurrentData, "not", true) == 0)
            {
                return CreateToken(TokenKind.Not);
            }
            return CreateToken(TokenKind.Identity);
        }
        /// <summary>
        /// 到达新的一行
        /// </summary>
        private void NewLine()
        {
            line++;
            col = 1;
        }
        /// <summary>
        /// 记录读取开始的位置
        /// </summary>
        private void StartRead()
        {
            saveLine = line; saveCol = col; savePos = pos;
        }
        /// <summary>
        /// 恢复读取开始的位置
        /// </summary>
        private void ReverseRead()
        {
            line = saveLine; col = saveCol; pos = savePos;
        }
        /// <summary>
        /// 读取下一个Token
        /// </summary>
        /// <returns></returns>
        private Token NextExpression()
        {
            StartRead();
            char a = LA(0);
            Token result;
            if (char.IsNumber(a))
            {
                result = ReadNumber();
            }
            else
            {
                char b = LA(1);
                // Two-character comparisons are checked before the switch; otherwise <= would lex
                // as Less followed by Equal.
                if (a == '<' && b == '=')
                {
                    Consume(); Consume(); result = CreateToken(TokenKind.LessOrEqual);
                }
                else if (a == '>' && b == '=')
                {
                    Consume(); Consume(); result = CreateToken(TokenKind.GreaterOrEqual);
                }
                else switch (a)
                    {
                        // The end token consumes nothing, so calling Next again keeps returning
                        // it.
                        case EOF: result = CreateToken(TokenKind.EOF); break;
                        case '+': Consume(); result = CreateToken(TokenKind.Plus); break;
                        case '-': Consume(); result = CreateToken(TokenKind.Sub); break;
                        case '*': Consume(); result = CreateToken(TokenKind.Multi); break;
                        case '/': Consume(); result = CreateToken(TokenKind.Division); break;
                        case '^': Consume(); result = CreateToken(TokenKind.Power); break;
                        case '%': Consume(); result = CreateToken(TokenKind.Mod); break;
                        case '&': Consume(); result = CreateToken(TokenKind.And); break;
                        case '|': Consume(); result = CreateToken(TokenKind.Or); break;
                        case '(': Consume(); result = CreateToken(TokenKind.LParen); break;
                        case ')': Consume(); result = CreateToken(TokenKind.RParen); break;
                        case ',': Consume(); result = CreateToken(TokenKind.Comma); break;
                        case '>': Consume(); result = CreateToken(TokenKind.Greater); break;
                        case '<': Consume(); result = CreateToken(TokenKind.Less); break;
                        case '=': Consume(); result = CreateToken(TokenKind.Equal); break;
                        case '!': Consume(); result = CreateToken(TokenKind.Not); break;
                        // Whitespace is skipped and the method recurses, re-marking the start so
                        // that the returned token's position is that of the first non-blank
                        // character.
                        case '\t': case '\n': case '\r': case ' ': { ReadWhitespace(); result = NextExpression(); } break;
                        default:
                            // Identifiers may start with a letter accepted by IsLetter or with an
                            // underscore; any other character not matched above, such as a quote
                            // or #, raises an error at the current position.
                            if (IsLetter(a) || a == '_')
                            {
                                result = ReadIdentity();
                            }
                            else
                            {
                                throw new ExpressionParserException(string.Format("解析模板时发生错误，出现不可预期的字符{0}。", a), (int)line, (int)col);
                            }
                            break;
                    }
            }
            return result;
        }
        /// <summary>
        /// 判断一个字符是否为字符
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        private static bool IsLetter(char ch)
        {
            // Besides char.IsLetter, characters from U+4E00 to U+9FFF, the CJK Unified Ideographs
            // block, also count as letters.
            if (char.IsLetter(ch))
            {
                return true;
            }
            else if (ch >= 0x4e00 && ch <= 0x9FFF)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
