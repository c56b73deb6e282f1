/*
 * Turns an infix arithmetic string into space-separated postfix tokens by way of a priority-driven
 * operator stack, checks that token sequence, then evaluates it with an operand stack and clamps
 * the result. All three stages share one dictionary from symbol char to operator: brackets hold
 * priorities 1 and 2, the four built-in arithmetic operators 3 and 4, and AddOperation can
 * register more before Calculate is called. Calculate calls RpnExpression, which calls isRPN, so
 * input that the conversion rejects throws ArgumentException before any arithmetic runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PeldaRa
{
    /// <summary>
    /// 计算逆波兰式库：用于计算表达式的值
    /// 支持加、减、乘、除４种运算
    /// </summary>
    public class ReversePolishNotation
    {
        #region 运算符

        /// <summary>
        /// 四则运算符：加，减，乘，除
        /// </summary>
        public interface IOperator
        {
            /// <summary>
            /// Operands arrive in written order: for "8 2 /" Calculate passes op1 = 8 and op2 = 2.
            /// </summary>
            double Calc(double op1, double op2);
        }

        /// <summary>
        /// 内部运算符：括号
        /// </summary>
        public abstract class InnerOperator
        {
            char symbol;
            public char Symbol
            {
                get { return symbol; }
            }
            string name;
            public string Name
            {
                get { return name; }
            }
            /// <summary>
            /// A larger number binds tighter; the conversion loop pops each stacked operator whose
            /// Pri is at least that of the incoming symbol.
            /// </summary>
            int pri;
            public int Pri
            {
                get { return pri; }
            }

            public InnerOperator(char symbol, string name, int pri)
            {
                this.symbol = symbol;
                this.name = name;
                this.pri = pri;
            }
        }

        public abstract class Operator : InnerOperator, IOperator
        {
            public abstract double Calc(double op1, double op2);

            /// <summary>
            /// Base for operators registered through AddOperation; the check below keeps each added
            /// operator ranked at or above + and -, clear of the bracket priorities 1 and 2.
            /// </summary>
            public Operator(char symbol, string name, int pri)
                : base(symbol, name, pri)
            {
                if (pri < 3)
                {
                    throw new ArgumentException("pri：优先级最低不能小于3（加、减符号的优先级）！");
                }
            }
        }

        /// <summary>
        /// The built-in arithmetic classes derive from InnerOperator directly and implement
        /// IOperator themselves, so they skip the priority check; Calculate reaches Calc through an
        /// IOperator cast.
        /// </summary>
        private class Add : InnerOperator, IOperator
        {
            public Add(char symbol, string name, int pri)
                : base(symbol, name, pri)
            { }

            public double Calc(double op1, double op2)
            {
                return op1 + op2;
            }
        }

        private class Minus : InnerOperator, IOperator
        {
            public Minus(char symbol, string name, int pri)
                : base(symbol, name, pri)
            { }

            public double Calc(double op1, double op2)
            {
                return op1 - op2;
            }
        }

        private class Mutiply : InnerOperator, IOperator
        {
            public Mutiply(char symbol, string name, int pri)
                : base(symbol, name, pri)
            { }

            public double Calc(double op1, double op2)
            {
                return op1 * op2;
            }
        }

        private class Divide : InnerOperator, IOperator
        {
            public Divide(char symbol, string name, int pri)
                : base(symbol, name, pri)
            { }

            public double Calc(double op1, double op2)
            {
                return op1 / op2;
            }
        }

        /// <summary>
        /// The bracket classes lack IOperator; they never reach Calculate because RpnExpression
        /// either consumes them or strips them from its output.
        /// </summary>
        private class LeftBrace : InnerOperator
        {
            public LeftBrace(char symbol, string name, int pri)
                : base(symbol, name, pri)
            { }
        }

        private class RightBrace : InnerOperator
        {
            public RightBrace(char symbol, string name, int pri)
                : base(symbol, name, pri)
            { }
        }

        #endregion

        /// <summary>
        /// Keyed by symbol char; parsing, validation and evaluation all look tokens up here, so a
        /// char is treated as an operator exactly when it is a key.
        /// </summary>
        private Dictionary<char, InnerOperator> operators;

        /// <summary>
        /// 运算符的集合
        /// </summary>
        public InnerOperator[] Operators
        {
            get
            {
                // Copies the values into a new array, so callers cannot add or remove entries
                // through it.
                InnerOperator[] opts = new InnerOperator[operators.Count];
                int i = 0;
                foreach (InnerOperator opt in operators.Values)
                {
                    opts[i] = opt;
                    i++;
                }
                return opts;
            }
        }

        /// <summary>
        /// 增加一个运算符
        /// </summary>
        /// <param name="opt"></param>
        public void AddOperation(Operator opt)
        {
            // Symbols must be unique keys: re-adding '+' or a bracket symbol throws instead of
            // replacing the entry.
            if (operators.ContainsKey(opt.Symbol))
            {
                throw new ArgumentException("opt：指定的操作符符号已存在！");
            }
            operators.Add(opt.Symbol, opt);
        }

        public ReversePolishNotation()
        {
            // '(' is pushed without popping anything and only ')' removes it, so the brackets
            // never outrank an arithmetic operator.
            operators = new Dictionary<char, InnerOperator>();
            //请按优先级别，从低到高增加运算符！
            operators.Add(')', new RightBrace(')', "右括号", 1));
            operators.Add('(', new LeftBrace('(', "左括号", 2));
            operators.Add('+', new Add('+', "加", 3));
            operators.Add('-', new Minus('-', "减", 3));
            operators.Add('*', new Mutiply('*', "乘", 4));
            operators.Add('/', new Divide('/', "除", 4));
        }

        /// <summary>
        /// 表达式转换为逆波兰式
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public string RpnExpression(string expression)
        {
            #region 预处理

            // Empty input fails here; after spaces are removed, a leading '+' is dropped, so "+5"
            // is read as "5".
            if (string.IsNullOrEmpty(expression))
            {
                throw new ArgumentException("表达式不存在或者是空的！");
            }
            //删除所有的空格
            expression = expression.Replace(" ", string.Empty);
            //删除前导加号
            if (expression[0].Equals('+'))
            {
                expression = expression.Substring(1, expression.Length - 1);
            }
            //不能出现连续的小数点
            if (expression.IndexOf("..") >= 0)
            {
                throw new ArgumentException("表达式中某些数字可能不合法，或者表达式无法理解！");
            }

            #endregion

            // Used only inside the number scanner, to decide whether the next char extends the
            // current literal.
            bool isDot = false;
            Stack<char> chars = new Stack<char>();
            string result = string.Empty;
            // Holds the last operator symbol read, or 0 before any; a '-' seen while it is 0 or
            // '(' is a sign, while one right after another operator counts as subtraction, so
            // "2*-3" gives "2 * 3 -" and fails the isRPN check.
            char prevChar = (char)0;
            for (int i = 0; i < expression.Length; i++)
            {
                bool isMinus = false;
                //编译常量
                if (prevChar == 0 || prevChar == '(')
                {
                    // Sign handling: "-5*2" emits "-5" as one token, giving "-5 2 *", while
                    // "-(2+3)" emits "-1" and pushes '*', giving "-1 2 3 + *".
                    if (expression[i] == '-')
                    {
                        isMinus = true;
                        // A lone "-" breaks out with nothing emitted; the empty result then fails
                        // isRPN and throws.
                        if ((++i) == expression.Length)
                        {
                            //只有负号一个字符的情况
                            break;
                        }
                        if (expression[i] == '(')
                        {
                            result += "-1 ";
                            chars.Push('*');
                        }
                    }
                }
                // Digits and dots are gathered into one literal; on exit i points at the first
                // other char or at the end, so the operator branch below handles that char in this
                // same pass.
                if (char.IsDigit(expression[i]))
                {
                    //是否是常数(数字)
                    string num = string.Empty;
                    while (true)
                    {
                        num += expression[i].ToString();
                        if ((++i) == expression.Length)
                        {
                            //达到末尾
                            break;
                        }
                        if (char.IsDigit(expression[i]) || expression[i] == '.')
                        {
                            //如果当前为数字或者小数点时，下一个循环继续
                            isDot = true;
                        }
                        else
                        {
                            isDot = false;
                        }
                        if (!isDot)
                        {
                            break;
                        }
                    }
                    if (isMinus)
                    {
                        result += "-" + num + " ";
                    }
                    else
                    {
                        result += num + " ";
                    }
                }
                // Any char left here must be an operator key; letters, commas and other symbols
                // throw.
                if (i < expression.Length)
                {
                    if (!operators.ContainsKey(expression[i]))
                    {
                        throw new ArgumentException("算式中含有不支持的运算符！");
                    }
                    if (i < expression.Length && operators.ContainsKey(expression[i]))
                    {
                        // '(' is always pushed; any other symbol first pops every stacked symbol
                        // of equal or higher priority, so equal ranks apply left to right: "1-2+3"
                        // gives "1 2 - 3 +". ')' pops only down to its matching '('.
                        while (chars.Count > 0 && (operators[chars.Peek()].Pri >= operators[expression[i]].Pri && expression[i] != '('))
                        {
                            // ')' stops at its matching '(' and leaves it on the stack for the pop
                            // just below.
                            if (expression[i] == ')' && chars.Peek() == '(')
                            {
                                break;
                            }
                            result += chars.Pop().ToString() + " ";
                        }
                        // The matching '(' is discarded rather than emitted; a ')' meeting an
                        // empty stack is pushed instead and removed later by the bracket
                        // stripping.
                        if (expression[i] == ')' && chars.Count > 0)
                        {
                            chars.Pop();
                        }
                        else
                        {
                            chars.Push(expression[i]);
                        }
                        // Only operator symbols update prevChar, so the sign test always looks at
                        // the last symbol and never at a digit.
                        prevChar = expression[i];
                    }
                }
            }
            // Leftover operators come out top first, so the last pushed applies first: "1+2*3"
            // ends as "1 2 3 * +".
            while (chars.Count > 0)
            {
                result += chars.Pop().ToString() + " ";
            }
            // Unmatched brackets were emitted as tokens and are stripped here: "(1+2" gives "1 2 +".
            result = result.Replace("( ", string.Empty).Replace(") ", string.Empty).TrimEnd();
            if (isRPN(result))
            {
                return result;
            }
            else
            {
                throw new ArgumentException("表达式不能被理解！");
            }
        }

        /// <summary>
        /// 判断rpn是否是正确的逆波兰式
        /// </summary>
        /// <param name="rpn"></param>
        /// <returns></returns>
        private bool isRPN(string rpn)
        {
            // Checks by counting rather than computing: each operand token is pushed and each
            // operator token needs two entries and leaves one, so "1 2 +" ends with one entry
            // while "1 +" fails at once.
            Stack<string> stack = new Stack<string>();
            for (int i = 0; i < rpn.Length; i++)
            {
                string temp = string.Empty;
                while (i < rpn.Length && rpn[i] != ' ')
                {
                    temp += rpn[i].ToString();
                    i++;
                }
                //接收到操作符，但是数据栈中，数据不足两个，所以不能执行
                if (temp.Length == 1 && operators.ContainsKey(temp[0]))
                {
                    if (stack.Count < 2)
                    {
                        return false;
                    }
                    else
                    {
                        stack.Pop();
                    }
                }
                else
                {
                    // Anything else counts as an operand, including two-char signed literals such
                    // as "-5".
                    stack.Push(temp);
                }
            }
            IList<char> opts = new List<char>();
            opts.Add('*');
            opts.Add('/');
            opts.Add('(');
            opts.Add(')');
            //栈顶中最后一个不能为括号或者运算符
            if (stack.Count == 1 && !opts.Contains(stack.Pop()[0]))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 通过逆波兰式计算结果
        /// 计算结果时，如果计算机超过maxValue或者低于minValue时，将分别返回maxValue和minValue
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="maxValue"></param>
        /// <param name="minValue"></param>
        /// <returns></returns>
        public double Calculate(string expression, double? maxValue = 1E+9, double? minValue = -1E+9)
        {
            // Any rejection throws here; the tokens are then read back between single spaces, the
            // layout RpnExpression builds.
            string rpnExpression = RpnExpression(expression);
            Stack<string> resultStack = new Stack<string>();
            for (int i = 0; i < rpnExpression.Length; i++)
            {
                string temp = string.Empty;
                while (i < rpnExpression.Length && rpnExpression[i] != ' ')
                {
                    temp += rpnExpression[i].ToString();
                    i++;
                }
                if (temp.Length == 1 && operators.ContainsKey(temp[0]))
                {
                    // op2 is popped first because it was pushed last; with the order swapped, "8 2
                    // -" would give -6 instead of 6.
                    double op2 = double.Parse(resultStack.Pop());
                    double op1 = double.Parse(resultStack.Pop());
                    // Each intermediate result goes back on the stack as a string and is parsed
                    // again when a later operator consumes it.
                    resultStack.Push((operators[temp[0]] as IOperator).Calc(op1, op2).ToString());
                }
                else
                {
                    resultStack.Push(temp);
                }
            }
            double? result;
            result = Convert.ToDouble(resultStack.Pop());
            //控制计算结果在范围之内
            if (result > maxValue || result < minValue)
            {
                // A result out of range is replaced by maxValue when positive and by minValue
                // otherwise: "50000*50000" gives 2.5E+9 and returns 1E+9 under the defaults. A
                // null bound makes its comparison false, so that side is left unclamped.
                result = result > 0 ? maxValue : minValue;
            }
            return Convert.ToDouble(result);
        }

    }
}
