/*
 * Exposes a caller-supplied map of numeric variables through IVariableHolder. The constructor
 * keeps the given dictionary itself, replacing the empty one from the field initializer, so later
 * changes by the caller are visible and name matching follows that dictionary's comparer.
 * GetVariable returns the double boxed as object.
 */
using System.Collections.Generic;

using Carpa.Expressions;

namespace ROSUtils.Expression
{
    public class VariablesHolder : IVariableHolder
    {
        /// <summary>
        /// 变量值列表
        /// </summary>
        private IDictionary<string, double> values = new Dictionary<string, double>();
        public VariablesHolder(IDictionary<string, double> values)
        {
            this.values = values;
        }
        /// <summary>
        /// 判断一个变量是否存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool Exists(string name)
        {
            return values.ContainsKey(name);
        }
        /// <summary>
        /// 获取一个变量的值，当尝试的变量不存在时抛出异常
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public object GetVariable(string name)
        {
            return values[name];
        }
    }
}
