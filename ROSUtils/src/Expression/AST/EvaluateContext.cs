/*
 * Supplies the values an expression evaluation reads: business data kept only for callers to read
 * back, and a variable holder whose entries GetValue turns into doubles. IsSecret and IsException
 * start false and are public flags that evaluation code can set and read afterwards.
 */
using System;
using Carpa.Expressions;

namespace ROSUtils.Expression.AST
{
    /// <summary>
    /// 求值前的环境
    /// </summary>
    public class EvaluateContext
    {
        private XWBusinessStatData busData = null;
        private IVariableHolder variableHolder = null;
        private bool isSecret = false;
        private bool isException = false;

        public EvaluateContext(XWBusinessStatData busData, IVariableHolder variableHolder)
        {
            this.busData = busData;
            this.variableHolder = variableHolder;
        }

        /// <summary>
        /// A name the holder lacks gives NaN, a null or DBNull value gives 0, and text that does
        /// not parse as a double gives NaN; for example "12.5" gives 12.5, while "***" sets
        /// IsSecret and then returns NaN.
        /// </summary>
        public double GetValue(String field)
        {
            if (!variableHolder.Exists(field))
                return double.NaN;

            var statDataValue = variableHolder.GetVariable(field);
            if (statDataValue == null || statDataValue == DBNull.Value)
                return 0;

            string valueString = statDataValue.ToString();
            // Nothing here clears the flag, so once any read value contains an asterisk, IsSecret
            // stays true for the rest of this context's use.
            if (valueString.IndexOf('*') >= 0)
                IsSecret = true;

            double value = 0;
            if (double.TryParse(valueString, out value))
                return value;
            else
                return double.NaN;
        }

        public XWBusinessStatData BusData
        {
            get { return busData; }
        }

        public bool IsSecret
        {
            get { return isSecret; }
            set { isSecret = value; }
        }

        public bool IsException
        {
            get { return isException; }
            set { isException = value; }
        }
    }
}
