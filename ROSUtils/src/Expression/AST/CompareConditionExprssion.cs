/*
 * Numeric comparisons that yield a condition. Each evaluates the left operand and then the right
 * one as doubles and compares them. Equality uses exact double comparison, so 0.1 + 0.2 compared
 * with 0.3 is false. Any comparison with NaN, such as one arising from 0/0, also gives false.
 */
namespace ROSUtils.Expression.AST
{
    /// <summary>
    /// 比较条件表达式的基类：两边都是数字。
    /// </summary>
    public abstract class CompareConditionExprssion : BinocularNumberExpression
    {
        public CompareConditionExprssion(Expression left, Expression right) : base(left, right) { }
    }

    /// <summary>
    /// 大于判断表达式。
    /// </summary>
    public class GreaterConditionExprssion : CompareConditionExprssion, ICondition
    {
        public GreaterConditionExprssion(Expression left, Expression right) : base(left, right) { }

        public bool Evaluate(EvaluateContext context)
        {
            // With 3 > 2 this gives true. With 2 > 2 it gives false.
            return this.LeftNumber.Evaluate(context) > this.RightNumber.Evaluate(context);
        }
    }

    /// <summary>
    /// 大于等于判断表达式。
    /// </summary>
    public class GreaterEqualConditionExprssion : CompareConditionExprssion, ICondition
    {
        public GreaterEqualConditionExprssion(Expression left, Expression right) : base(left, right) { }

        public bool Evaluate(EvaluateContext context)
        {
            // With 2 >= 2 this gives true, unlike the strict comparison above.
            return this.LeftNumber.Evaluate(context) >= this.RightNumber.Evaluate(context);
        }
    }

    /// <summary>
    /// 等于判断表达式。
    /// </summary>
    public class EqualCompareConditionExprssion : CompareConditionExprssion, ICondition
    {
        public EqualCompareConditionExprssion(Expression left, Expression right) : base(left, right) { }

        public bool Evaluate(EvaluateContext context)
        {
            // No tolerance is applied, so values that differ only by rounding compare unequal.
            return this.LeftNumber.Evaluate(context) == this.RightNumber.Evaluate(context);
        }
    }
}
