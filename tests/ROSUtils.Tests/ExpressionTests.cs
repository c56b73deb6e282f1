/*
 * Tests StrongExpression, which parses formula text in its constructor and evaluates it against a
 * variable holder. The tests cover arithmetic precedence, named variables (including non-ASCII
 * names), built-in functions, boolean conditions, aggregate functions over a DataTable column, and
 * a parse handler that supplies its own function. Malformed text throws an ExpressionBaseException
 * at construction time. Division by zero and unknown variables evaluate to 0.
 */
using System.Collections.Generic;
using System.Data;
using ROSUtils.Expression;
using Xunit;

namespace ROSUtils.Tests
{
    public class ExpressionTests
    {
        /// <summary>
        /// vars alternates names and values, so ("a", 1.0, "b", 0.0) gives a=1 and b=0. Each value
        /// must be a boxed double or the cast throws, and an odd count would read past the end of
        /// the array.
        /// </summary>
        private static object Eval(string text, params object[] vars)
        {
            var values = new Dictionary<string, double>();
            for (int i = 0; i < vars.Length; i += 2)
                values[(string)vars[i]] = (double)vars[i + 1];
            return new StrongExpression(text).Evaluate(new VariablesHolder(values));
        }

        [Fact]
        public void ArithmeticFollowsPrecedenceParenthesesAndLeftAssociation()
        {
            Assert.Equal(7.0, Eval("1+2*3"));
            Assert.Equal(9.0, Eval("(1+2)*3"));
            // 10-4-3 is (10-4)-3 = 3, not 10-(4-3) = 9, so subtraction groups to the left; in the
            // same way 12/3/2 is 2, not 8.
            Assert.Equal(3.0, Eval("10-4-3"));
            Assert.Equal(2.0, Eval("12/3/2"));
            Assert.Equal(-1.5, Eval("-3/2"));
        }

        [Fact]
        public void VariablesAreReadFromTheHolderAndListedAsFields()
        {
            var expr = new StrongExpression("单价*数量+单价");
            // Fields lists each variable once, in order of first appearance, even though 单价 occurs
            // twice.
            Assert.Equal(new[] { "单价", "数量" }, expr.Fields);
            Assert.Equal(12.5, expr.Evaluate(new VariablesHolder(new Dictionary<string, double> { { "单价", 2.5 }, { "数量", 4 } })));
        }

        [Fact]
        public void FunctionsEvaluate()
        {
            // With a=2 the condition holds and ABS(0-5) = 5 is chosen; with a=1 on the next line
            // POWER(2,3) = 8 is chosen.
            Assert.Equal(5.0, Eval("IF(a>1, ABS(0-5), POWER(2,3))", "a", 2.0));
            Assert.Equal(8.0, Eval("IF(a>1, ABS(0-5), POWER(2,3))", "a", 1.0));
            // round(2.5) gives 3, so a half rounds up here. Function names are accepted in lower
            // case and mixed case (round, Trunc, Sqrt) as well as upper case.
            Assert.Equal(3.0, Eval("round(2.5)"));
            Assert.Equal(-2.0, Eval("Trunc(-2.7)"));
            Assert.Equal(0.25, Eval("Frac(3.25)"));
            Assert.Equal(3.0, Eval("Sqrt(9)"));
        }

        [Fact]
        public void ConditionsEvaluateToBool()
        {
            Assert.Equal(true, Eval("a>=1 and not(b<0)", "a", 1.0, "b", 0.0));
            Assert.Equal(false, Eval("a<=0 or b=1", "a", 1.0, "b", 0.0));
            Assert.Equal(true, Eval("a<2 & (b>0 | a=1)", "a", 1.0, "b", 0.0));
        }

        [Fact]
        public void BusinessFunctionsAggregateTheNumericColumnsOfTheData()
        {
            var table = new DataTable();
            table.Columns.Add("金额", typeof(decimal));
            table.Rows.Add(10m);
            table.Rows.Add(30m);
            var expr = new StrongExpression("Sum(金额)+Max(金额)-Average(金额)+Count(金额)", new XWBusinessStatData(table), null);
            // With 10 and 30: Sum 40 + Max 30 - Average 20 + Count 2 = 52. Evaluate gets null
            // because the values come from the business data given at construction.
            Assert.Equal(52.0, expr.Evaluate(null));
        }

        [Fact]
        public void DivisionByZeroAndUnknownVariablesGiveZero_SecretValuesAreMasked()
        {
            Assert.Equal(0, Eval("1/0"));
            Assert.Equal(0, Eval("a+1"));
            var holder = new Dictionary<string, string> { { "成本", "***" } };
            // A string holder value of *** gives the masked string **** instead of a number.
            Assert.Equal("****", new StrongExpression("成本*2").Evaluate(new StringHolder(holder)));
        }

        [Theory]
        [InlineData("1+")]
        [InlineData("(1+2")]
        [InlineData("Foo(1)")]
        [InlineData("IF(1,2,3)")]
        [InlineData("Power(2)")]
        [InlineData("1.2.3")]
        [InlineData("3abc")]
        [InlineData("1 # 2")]
        [InlineData("1<2<3")]
        public void MalformedFormulasAreRejectedWhenParsed(string text)
        {
            // Record.Exception returns the thrown exception, or null, which fails the check.
            // IsAssignableFrom accepts any subclass of ExpressionBaseException.
            Assert.IsAssignableFrom<ExpressionBaseException>(Record.Exception(() => new StrongExpression(text)));
        }

        [Fact]
        public void ParseHandlerMaySupplyItsOwnFunction()
        {
            // The handler is consulted while parsing. Setting e.Expression for the Double token
            // replaces the call with its parameter multiplied by itself, so Double(4)+1 = 4*4+1 =
            // 17.
            var expr = new StrongExpression("Double(4)+1", (s, e) =>
            {
                if (e.Token.Data == "Double")
                    e.Expression = new ROSUtils.Expression.AST.MultiNumberExpression(e.Parameters[0], e.Parameters[0]);
            });
            Assert.Equal(17.0, expr.Evaluate());
        }

        /// <summary>
        /// Holder that returns strings instead of doubles, used to pass a masked value into an
        /// expression.
        /// </summary>
        private class StringHolder : Carpa.Expressions.IVariableHolder
        {
            private readonly IDictionary<string, string> values;
            public StringHolder(IDictionary<string, string> values) { this.values = values; }
            public bool Exists(string name) { return values.ContainsKey(name); }
            public object GetVariable(string name) { return values[name]; }
        }
    }
}
