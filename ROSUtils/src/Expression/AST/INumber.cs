namespace ROSUtils.Expression.AST
{
    /// <summary>
    /// 求值结果为数字的节点。
    /// </summary>
    public interface INumber
    {
        double Evaluate(EvaluateContext context);
    }

    /// <summary>
    /// 求值结果为条件（真假）的节点。
    /// </summary>
    public interface ICondition
    {
        bool Evaluate(EvaluateContext context);
    }

    /// <summary>
    /// 函数节点。
    /// </summary>
    public interface IFunction
    {
    }
}
