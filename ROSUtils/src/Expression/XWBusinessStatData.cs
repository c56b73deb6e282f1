/*
 * Collects summary statistics per column of a DataTable. At construction it picks the double and
 * decimal columns, walks every row, and feeds each cell's numeric value into a FieldStatData that
 * keeps the running sum, count, max and min. Results are read through the public two-string
 * indexer, by field name and statistic name (sum, count, average, max or min), and both names are
 * compared without regard to case. Reading a field that was never collected adds an empty entry
 * and yields zero, while an unknown statistic name throws InvalidOperationException. All
 * collection happens in the constructor; afterwards only lookups of new field names change the
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

namespace ROSUtils.Expression
{
    public class XWBusinessStatData
    {
        /// <summary>
        /// Used for null, DBNull and unparsable cells, and as the average of a field with no
        /// values.
        /// </summary>
        const double DBL_DefaultValue = 0.0;

        /// <summary>
        /// 保存着字段与数据的对应关系
        /// </summary>
        IDictionary<string, FieldStatData> dict;

        /// <summary>
        /// Reached only through constructor chaining from the DataTable constructor.
        /// </summary>
        private XWBusinessStatData()
        {
        }

        /// <summary>
        /// 用DataTable初始化统计数据区
        /// </summary>
        /// <param name="table"></param>
        public XWBusinessStatData(DataTable table)
            : this()
        {
            // A null table is replaced by an empty one, so the dictionary is still created and
            // every later lookup returns zero instead of failing.
            if (table == null)
            {
                this.InitStatData(new DataTable());
            }
            else
                this.InitStatData(table);
        }

        /// <summary>
        /// 获取某一字段的统计统计数据
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        FieldStatData this[string fieldName]
        {
            // This lookup never fails: a missing name gets a fresh empty entry that is stored, so
            // later reads of that name return the same object.
            get
            {
                FieldStatData data;
                if (dict.TryGetValue(fieldName, out data))
                {
                    return data;
                }
                else
                {
                    FieldStatData fieldData = new FieldStatData();
                    dict.Add(fieldName, fieldData);
                    return fieldData;
                }
            }
        }

        /// <summary>
        /// 获取指定字段指定统计数据
        /// </summary>
        /// <param name="fieldName">字段</param>
        /// <param name="functionName">统计项</param>
        /// <returns></returns>
        public double this[string fieldName, string functionName]
        {
            get
            {
                // For a field with no collected data every statistic reads 0, because a new
                // FieldStatData starts with all numbers at zero; an unknown functionName throws
                // from the inner indexer.
                FieldStatData data = this[fieldName];
                return data[functionName];
            }
        }

        /// <summary>
        /// 用DataTable初始化统计数据区
        /// </summary>
        /// <param name="table"></param>
        private void InitStatData(DataTable table)
        {
            // The dictionary is created before the empty check, so an empty table still answers
            // lookups. Keys ignore case, so "Amount" and "amount" reach the same entry.
            dict = 
                new Dictionary<string, FieldStatData>(StringComparer.OrdinalIgnoreCase);
            // With no rows nothing is collected, and every field then reads as zero.
            if (table == null || table.Rows.Count == 0.0)
                return;
            IList<string> fields = this.GetStatFields(table);//欲统计的字段名称
            foreach (DataRow row in table.Rows)
            {
                InitStatData(fields, row);//第二趟，对字段的数据进行统计
            }
        }

        /// <summary>
        /// 用DataTable对指定行数的一个字段初始化统计数据区
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="row"></param>
        private void InitStatData(IList<string> fields, DataRow row)
        {
            FieldStatData data;
            foreach (string field in fields)
            {
                // The first row creates each field's entry through the single-name indexer; later
                // rows reuse it.
                data = this[field];
                data.Update(GetValue(row, field));
            }
        }

        /// <summary>
        /// 获取指定行数的字段值,返回值肯定为数值型
        /// </summary>
        /// <param name="row"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        private double GetValue(DataRow row, string field)
        {
            // The field always comes from the table's own columns, so the column lookup finds it.
            object value = row[field];
            if (value == null || value == DBNull.Value)
                return DBL_DefaultValue;
            double parsedDbl;
            // The value is parsed from its string form with the current culture; for example a
            // decimal 12.50 becomes "12.50" and then 12.5.
            if (double.TryParse(value.ToString(), out parsedDbl))
            {
                return parsedDbl;
            }
            return DBL_DefaultValue;
        }

        /// <summary>
        /// 获取需要统计的字段列表
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        private List<string> GetStatFields(DataTable table)
        {
            List<string> listFields = new List<string>();
            foreach (DataColumn fieldInfo in table.Columns)
            {
                // Columns of any type other than double or decimal are skipped, so integer columns
                // are never collected and read as zero.
                if (!IsNumberType(fieldInfo.DataType))
                {
                    continue;
                }
                listFields.Add(fieldInfo.ColumnName);
            }
            return listFields;
        }

        /// <summary>
        /// 判断类型是否为数值类型(不包括整数类型)
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        private static bool IsNumberType(Type dataType)
        {
            // For example double and decimal give true, while int, long and float all give false.
            if (dataType == typeof(double))
            {
                return true;
            }
            if (dataType == typeof(decimal))
            {
                return true;
            }
            if (dataType == typeof(int))
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// 单个字段统计数据
        /// </summary>
        class FieldStatData
        {
            /// <summary>
            /// These are the statistic names the indexer accepts, matched ignoring case.
            /// </summary>
            const string STR_Total = "sum";
            const string STR_Count = "count";
            const string STR_Average = "average";
            const string STR_Max = "max";
            const string STR_Min = "min";

            /// <summary>
            /// Running totals are updated in place by Update, one value at a time.
            /// </summary>
            double total;
            int count;
            double max;
            double min;

            /// <summary>
            /// The first value seeds max and min. Without this, the values -5 and -2 would leave
            /// max at its starting 0 instead of -2.
            /// </summary>
            bool initializedValue;

            internal double this[string keyName]
            {
                get
                {
                    // The names are tried in order; a name matching none of them throws
                    // InvalidOperationException.
                    if (IgnoreCaseCompare(keyName, STR_Total))
                    {
                        return this.total;
                    }
                    if (IgnoreCaseCompare(keyName, STR_Count))
                    {
                        return this.count;
                    }
                    if (IgnoreCaseCompare(keyName, STR_Average))
                    {
                        return this.Average;
                    }
                    if (IgnoreCaseCompare(keyName, STR_Max))
                    {
                        return this.max;
                    }
                    if (IgnoreCaseCompare(keyName, STR_Min))
                    {
                        return this.min;
                    }
                    throw new InvalidOperationException();
                }
            }

            /// <summary>
            /// 合计
            /// </summary>
            internal double Total
            {
                get { return total; }
            }

            /// <summary>
            /// 计数
            /// </summary>
            internal double Count
            {
                get { return count; }
            }

            /// <summary>
            /// 平均值
            /// </summary>
            internal double Average
            {
                get
                {
                    // Without this guard 0.0 / 0 would give NaN for a field with no values.
                    if (count == 0)
                    {
                        return DBL_DefaultValue;
                    }
                    return total / count;
                }
            }

            /// <summary>
            /// 最大值
            /// </summary>
            internal double Max
            {
                get { return max; }
            }

            /// <summary>
            /// 最小值
            /// </summary>
            internal double Min
            {
                get { return min; }
            }

            /// <summary>
            /// Example: values 3, 7 and 1 give total 11, count 3, max 7, min 1 and an average of 11
            /// / 3, about 3.67. For the first value the two comparisons below change nothing,
            /// because max and min were just set to it.
            /// </summary>
            internal void Update(double value)
            {
                if (!this.initializedValue)
                {
                    this.max = this.min = value;
                    this.initializedValue = true;
                }

                this.total += value;
                count++;
                if (value > max)
                {
                    max = value;
                }
                if (value < min)
                {
                    min = value;
                }
            }

            /// <summary>
            /// 忽略大小写直接比较
            /// </summary>
            /// <param name="strA"></param>
            /// <param name="strB"></param>
            /// <returns></returns>
            static bool IgnoreCaseCompare(string strA, string strB)
            {
                // Passing true to string.Compare ignores case, using the current culture.
                return 0 == string.Compare(strA, strB, true);
            }
        }
    }

}
