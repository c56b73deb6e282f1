/*
 * Tests whether the left numeric sub-expression is at most the right one, using one shared
 * context.
 */
namespace ROSUtils.Expression.AST
{
   /// <summary>
   /// 小于等于 条件表达式
   /// </summary>
   public class LessEqualConditionExprssion : CompareConditionExprssion, ICondition
   {
       public LessEqualConditionExprssion(Expression left, Expression right) : base(left, right) { }

       public bool Evaluate(EvaluateContext context)
       {
           // Equal values count as true, for example 3 and 3 give true.
           return this.LeftNumber.Evaluate(context) <= this.RightNumber.Evaluate(context);
       }
   }
}
