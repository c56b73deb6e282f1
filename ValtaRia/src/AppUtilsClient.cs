/*
 * Static helpers for the desktop client: grid housekeeping (sorting, row moves, row checks, option
 * flags), calendar arithmetic, string checks and width-aware cutting, base-info cache lookups,
 * mapping numeric result codes to user messages, and building '$'-separated strings for barcode
 * printing. Most cache helpers go through GetBaseInfoCacheRecord or GetbaseInfoCach into
 * XWClientBaseInfoCache, and the barcode and selector helpers build on those two. Error reporting
 * is handed to UIUtils.CheckError, with each call pairing one condition with its message. The
 * methods keep no state between calls, but some write values back into grid rows or form data. The
 * only shared state is the public static fields and the static timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using Carpa.Collections;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using ValtaRia.Common;
using DorneLix.Proxy;
using System.Collections.Generic;
using DorneLix.Common.Proxy;
using Carpa.Windows.Controls.Extensions;
using System.Text.RegularExpressions;

namespace ValtaRia
{
    /// <summary>
    /// 客户端工具类
    /// </summary>
    public static class AppUtilsClient
    {
        /// <summary>
        /// 客户端的macAddress
        /// </summary>
        public static string ClientMAC;

        public static string ischange;

        /// <summary>
        /// macAddress,这种方式只能在地址访问的时候有效，
        /// 在雨燕中，本地JS该属性无效
        /// </summary>
        public static string MacAddress { get; set; }

        /// <summary>
        /// Counts the open MDI forms, skipping any form whose trimmed title equals the
        /// navigation-page title. It returns true when at least one other form is open and false
        /// when none is. With only the navigation page open the count stays 0 and the result is
        /// false.
        /// </summary>
        public static bool IsCloseAllForm()
        {
            int i = 0;
            foreach (Form form in PageManager.MDIForms)
            {
                // Trimming first means a title with leading or trailing spaces is still treated as
                // the navigation page and skipped.
                if (form.Title.Trim() == "导航图")
                {
                    continue;
                }
                i++;
            }
            return i > 0;
        }

        /// <summary>
        /// 检验HashObject中指定一组的key值是否相等
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static bool CheckValueEqualBetweenHashObject<T>(IHashObject obj1, IHashObject obj2, string[] keys)
        {
            // Starts as true, so an empty keys array returns true. The loop stops at the first key
            // whose two values differ, and later keys are not read.
            bool res = true;
            foreach (var key in keys)
            {
                // Equals is called on obj1's value, and both values are read as T. For example,
                // with T = int and the key "qty", values 3 and 3 match, while 3 and 4 end the loop
                // with false.
                if (!obj1.GetValue<T>(key).Equals(obj2.GetValue<T>(key)))
                {
                    res = false;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// 检验HashObject中指定的key值是否相等
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <returns></returns>
        public static bool CheckValueEqualBetweenHashObject<T>(IHashObject obj1, IHashObject obj2, string key1, string key2)
        {
            bool res = true;
            // Unlike the array overload, this one compares values stored under different keys:
            // key1 is read from obj1 and key2 from obj2. This allows comparing fields that have
            // different names in the two records.
            if (!obj1.GetValue<T>(key1).Equals(obj2.GetValue<T>(key2)))
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// 转换第一个首字母为大写
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns>所得结果</returns>
        public static string ConvertFirstLetterToUpper(string str)
        {
            // Only the empty string is caught here. It must be checked because str[0] below cannot
            // index an empty string.
            if (str == string.Empty)
            {
                return string.Empty;
            }
            // ToUpper uses the current culture on just the first character, and the rest is kept
            // unchanged. For example, "ptypeid" becomes "Ptypeid", and "a" becomes "A" plus an
            // empty Substring(1).
            string firstLetter = str[0].ToString().ToUpper();
            return firstLetter + (str.Substring(1));
        }

        /// <summary>
        /// 将类型为IList转为IHashObjectList类型
        /// </summary>
        /// <param name="lisr">IList类型数据源</param>
        /// <returns>返回IHashObjectList 数据源</returns>
        public static IHashObjectList IListToIHashObjectList(System.Collections.IList lisr)
        {
            // Copies the element references in order into a new HashObjectList. The source list
            // itself is not changed.
            IHashObjectList collection = new HashObjectList();
            // The foreach casts each element to IHashObject, so an element of any other type
            // raises an InvalidCastException partway through the copy.
            foreach (IHashObject item in lisr)
            {
                collection.Add(item);
            }
            return collection;
        }

        /// <summary>
        /// 设置列名不允许排序
        /// </summary>
        /// <param name="grid">XWGrid对象</param>
        public static void NoAllowSort(XWGrid grid)
        {
            // The column count is read once before the loop. An empty grid returns early without
            // calling FindColumn.
            int columns = grid.Columns.Count;
            if (columns == 0)
            {
                return;
            }
            for (int i = 0; i < columns; i++)
            {
                string columnName = grid.Columns[i].DataField;
                // Each column is found again by its DataField rather than used directly by index.
                // The flag is set on whatever column FindColumn returns for that field name.
                grid.FindColumn(columnName).AllowSort = false;
            }
        }

        /// <summary>
        /// 判断录入是否超过系统要求
        /// </summary>
        /// <param name="qty">录入信息</param>
        /// <returns>不符合返回True 符合返回false</returns>
        public static bool CheckInputOverFlow(decimal qty)
        {
            // The range is open at both ends. So 999999999 passes (returns false), while exactly
            // 1000000000 or -1000000000 counts as overflow (returns true).
            if (qty > -1000000000 && qty < 1000000000)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 格式化网格行
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="curRow">如果curRow为小于0，则取当前行，否则取curRow所指定的行,默认为-1</param>
        /// <param name="cmode">cmode = 0 判断是否选中 cmode = 1判断是否选中及当前行为数据行
        /// cmode = 2判断是否选中及当前行为数据行且不为合计、总计状态行
        ///</param>
        /// <returns></returns>
        public static bool CheckGridRow(XWGrid grid, int curRow = -1, int cmode = 0)
        {
            // Only modes 0 and 1 look at a row index, and the two run the same steps. Mode 2 skips
            // the row check and only runs the grid-state checks. A cmode outside 0 to 2 skips
            // every check and returns true.
            int crow;
            bool res = false;
            switch (cmode)
            {
                case 0:
                    // A negative curRow (the default -1) means "use the selected row". With
                    // nothing selected, SelectedRowIndex is negative and the method returns false
                    // before any state check.
                    crow = curRow < 0 ? grid.SelectedRowIndex : curRow;
                    if (crow < 0)
                    {
                        return res;
                    }
                    // Both the grouping and merged grid states are handed to UIUtils.CheckError
                    // with their messages. They are checked only after a usable row index has been
                    // found.
                    UIUtils.CheckError(grid.XWGridState == XWGridState.Group, "当前行是分组行状态下,不能操作！");
                    UIUtils.CheckError(grid.XWGridState == XWGridState.Center, "当前行是在合并状态下,不能操作！");
                    break;
                case 1:
                    crow = curRow < 0 ? grid.SelectedRowIndex : curRow;
                    if (crow < 0)
                    {
                        return res;
                    }
                    UIUtils.CheckError(grid.XWGridState == XWGridState.Group, "当前行是分组行状态下,不能操作！");
                    UIUtils.CheckError(grid.XWGridState == XWGridState.Center, "当前行是在合并状态下,不能操作！");
                    break;
                case 2:
                    // No row index is consulted here, so this mode gets past the row check even
                    // when no row is selected.
                    UIUtils.CheckError(grid.XWGridState == XWGridState.Group, "当前行是分组行状态下,不能操作！");
                    UIUtils.CheckError(grid.XWGridState == XWGridState.Center, "当前行是在合并状态下,不能操作！");
                    break;
            }
            // Reached after the checks for the chosen mode. The only false result comes from the
            // negative row index in modes 0 and 1.
            res = true;
            return res;
        }

        /// <summary>
        /// 判断某年某月共有多少天
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static int GetDays(int year, int month)
        {
            // Months found in the 31-day list or the 30-day list return at once. Any other month
            // value falls through to the February rule below, which uses IsLeapYear.
            List<int> thirty_one = new List<int> { 1, 3, 5, 7, 8, 10, 12 };
            List<int> thirty = new List<int> { 4, 6, 9, 11 };
            if (thirty_one.Contains(month))
            {
                return 31;
            }
            if (thirty.Contains(month))
            {
                return 30;
            }
            // February length depends on the leap-year rule. Year 2024 gives 29, while years 1900
            // and 2023 give 28.
            if (!IsLeapYear(year))
            {
                return 28;
            }
            return 29;
        }

        /// <summary>
        /// 获取商品的成本算法
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <returns>如果返回null，则没有找到</returns>
        public static object GetCostModel(string ptypeid)
        {
            // Returns the raw cached "costmode" value for the product, or null when the cache has
            // no value for it. Callers that cast the result, such as IsEnableSnMenu, depend on the
            // type of the stored value.
            return AppUtilsClient.GetBaseInfoCacheKeyValue("ptype", ptypeid, "costmode");
        }

        /// <summary>
        /// 判断序列号服务是否用可用
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool IsEnableSnMenu(IHashObject data)
        {
            // Serial-number handling is turned off (returns false) when there is no row, no
            // product id, a FIFO or monthly weighted-average cost model, or a ptypetype of 1.
            // Every other row returns true.
            if (data == null)
            {
                return false;
            }
            if (CustomString.Empty(data.GetValue<string>("ptypeid")))
            {
                return false;
            }

            // The product's cost model comes from the client base-info cache through GetCostModel.
            // The boxed result is cast straight to CostModel.
            CostModel costmode = (CostModel)AppUtilsClient.GetCostModel(data.GetValue<string>("ptypeid"));
            // These two cost models rule out serial-number handling for the product, so the method
            // returns false before ptypetype is checked.
            if ((costmode == CostModel.FIFO) || (costmode == CostModel.MonthlyWeightedAvg))
            {
                return false;
            }
            // 1是服务
            if (data.GetValue<int>("ptypetype", 0) == 1)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 通过ptypeid获取ptypetype
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <returns></returns>
        public static int GetPtypeType(string ptypeid)
        {
            // Reads "ptypetype" from the base-info cache and unboxes it to int. The cached value
            // therefore has to be a boxed int for the cast to succeed.
            return (int)AppUtilsClient.GetBaseInfoCacheKeyValue("ptype", ptypeid, "ptypetype");
        }

        /// <summary>
        /// 判断仓库是否使用货位
        /// </summary>
        /// <param name="ktypeid"></param>
        /// <returns>大于0则说明仓库使用货位，0则不使用</returns>
        public static int IsKtypeUseSL(string ktypeid)
        {
            // Creates a new service proxy on every call and returns the service's answer as it is.
            // KTypeUseSL further down answers a similar question from the local cache instead,
            // without calling the service.
            BusinessCommServiceProxy proxy = new BusinessCommServiceProxy();
            return proxy.IsKtypeUseSL(ktypeid);
        }

        /// <summary>
        /// 判断一年是否为闰年
        /// </summary>
        /// <param name="year">年份</param>
        /// <returns>判断结果</returns>
        public static bool IsLeapYear(int year)
        {
            // Applies the Gregorian rule: a year is a leap year if it divides by 4 but not by 100,
            // or if it divides by 400. So 2000 is a leap year, 1900 is not, and 2024 is.
            return (year % 4 == 0 && year % 100 != 0) || (year % 400 == 0) ? true : false;
        }

        /// <summary>
        /// 得到某年某月的第一天是星期几 返回值为1=星期一
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="month">月份</param>
        /// <returns></returns>
        public static int GetDayOfWeek(int year, int month)
        {
            // The DateTime constructor rejects a month outside 1 to 12 or a year outside its
            // supported range by throwing ArgumentOutOfRangeException.
            DateTime firstDay = new DateTime(year, month, 1);
            int dayOfWeek = (int)firstDay.DayOfWeek;
            // DayOfWeek counts Sunday as 0. Moving it to 7 gives Monday = 1 through Sunday = 7,
            // which is the numbering GetWeeksOfMonth relies on.
            if (dayOfWeek == 0)
            {
                dayOfWeek = 7;
            }
            return dayOfWeek;
        }

        /// <summary>
        /// 得到某年某月的日历行数
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="month">月份</param>
        /// <returns>返回日历的行数</returns>
        public static int GetWeeksOfMonth(int year, int month)
        {
            int result;

            // 获取本月的第一天是星期几，得到本月1号的dayofweek值，dayofweek为1时为星期一，依次类推，dayofweek为7时为星期天
            int dayOfWeek = GetDayOfWeek(year, month);

            // 获取本月的总天数
            int days = GetDays(year, month);

            // When the month starts on a Monday, the rows are simply the days divided by 7,
            // rounded up. A 28-day month gives 4 rows and a 31-day month gives 5.
            if (dayOfWeek == 1)
            {
                result = (days % 7) == 0 ? (days / 7) : ((days / 7) + 1);
            }
            else
            {
                // Otherwise the first, partial row holds 8 - dayOfWeek days. Those days are
                // removed, the rest is divided into full weeks, and the first row is added back.
                // For a 31-day month starting on Sunday (7): the first row holds 1 day, 30 days
                // remain, 30 / 7 = 4 with a remainder, so the result is 4 + 2 = 6 rows.
                days = days - (8 - dayOfWeek);
                result = (days % 7) == 0 ? ((days / 7) + 1) : ((days / 7) + 2);
            }
            return result;
        }

        /// <summary>
        /// 检测输入的名称是否含有特殊字符
        /// </summary>
        /// <param name="name"></param>
        /// <returns>ture：带有特殊字符 false：不带有特殊字符</returns>
        public static bool CheckInputName(string name)
        {
            // The set holds both ASCII and full-width punctuation, so either form of a symbol is
            // detected. Finding any one such character makes the result true, and an empty name
            // gives false.
            string str = "!@#$%^&*+=~`<>[]{}|;:',.。，、；‘【】《》？：“~！@#￥%……&*（）——?+";
            int num = 0;
            foreach (char ch in name)
            {
                // IndexOf(char) is an ordinal search through the set. Matching is by exact
                // character, with no case folding or normalization.
                if (str.IndexOf(ch) > -1)
                {
                    num++;
                }
            }
            if (num > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 账套名称是否包含数字
        /// </summary>
        /// <param name="databaseName"></param>
        /// <returns></returns>
        public static bool IsNumber(string databaseName)
        {
            // Returns true only when the trimmed text is non-empty and its first character, taken
            // from the untrimmed string, parses as an int. Every other path returns false. For
            // example, "1abc" gives true, " 1abc" gives false because the first character is a
            // space, and "abc-1" gives false.
            if (databaseName.Trim().Length > 0)
            {
                int i;
                // int.TryParse on a single character succeeds only for a digit. Strings such as
                // "+" or "-" alone do not parse.
                if (!int.TryParse(databaseName.Substring(0, 1), out i))
                {
                    if (databaseName.IndexOf("-") != -1)
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 是否包含空格
        /// </summary>
        /// <param name="databaseName"></param>
        /// <returns></returns>
        public static bool IsSpace(string databaseName)
        {
            // \s matches any whitespace, including tabs, newlines and full-width spaces, not just
            // the ASCII space.
            string pattern = @"\s";
            return Regex.IsMatch(databaseName, pattern);

        }

        /// <summary>
        /// 是否只包含数字或英文字母
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsNumAndEnCh(string input)
        {
            // The + quantifier together with the anchors means at least one character is needed
            // and every character must be an ASCII letter or digit. An empty string returns false,
            // and so does any text containing Chinese characters, spaces or punctuation.
            string pattern = "^[A-Za-z0-9]+$";
            Regex regx = new Regex(pattern);
            return regx.IsMatch(input);

        }

        /// <summary>
        /// 是否只包含数字
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsNumOnly(string input)
        {
            // The explicit range [0-9] accepts only ASCII digits, and the + quantifier means an
            // empty string returns false. Because there is no sign or decimal point allowed, "-1"
            // and "1.5" both fail.
            string pattern = "^[0-9]+$";
            Regex regx = new Regex(pattern);
            return regx.IsMatch(input);

        }
        /// <summary>
        /// 是否有中文字符
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsCharCN(string input)
        {
            // Encodes the text as UTF-8 and looks for a byte above 160. Every non-ASCII character
            // encodes to a lead byte of at least 0xC2 (194), so any character outside ASCII, not
            // only Chinese, makes the result true. Pure ASCII text returns false.
            Encoding enc = Encoding.UTF8;
            byte[] bytes = enc.GetBytes(input);
            foreach (byte bt in bytes)
            {
                if (bt > 160)
                {
                    return true;
                }
            }
            return false;

        }
        /// <summary>
        /// 通过键值获取缓存中的基础信息记录
        /// </summary>
        /// <param name="typeName">资料类型</param>
        /// <param name="typeid">资料类型编码</param>
        /// <param name="keyName">字段名</param>
        /// <returns>缓存中的基础信息记录</returns>
        public static IHashObject GetBaseInfoCacheRecord(string typeName, string typeid, string keyName)
        {
            // The arguments are passed in a different order from this method's parameters: the
            // field name goes second, and the id goes last, wrapped in a one-element key array.
            return XWClientBaseInfoCache.GetRecord(typeName, keyName, new string[] { typeid });
        }

        /// <summary>
        /// 通过键值获取缓存中的基础信息的数据
        /// </summary>
        /// <param name="typeName">资料类型</param>
        /// <param name="typeid">资料类型编码</param>
        /// <param name="keyName">字段名</param>
        /// <returns>缓存中的基础信息的数据</returns>
        public static object GetBaseInfoCacheKeyValue(string typeName, string typeid, string keyName)
        {
            // A null id becomes an empty string and any other id is trimmed. This way " 001 " and
            // "001" look up the same cache entry.
            typeid = typeid == null ? "" : typeid.Trim();
            IHashObject record = GetBaseInfoCacheRecord(typeName, typeid, keyName);
            // The value is read from the returned record under the trimmed typeid as its key, with
            // null as the default when that key is absent.
            return record.GetValue<object>(typeid, null);
        }

        /// <summary>
        /// 通过键值获取缓存中的基础信息字符串
        /// </summary>
        /// <param name="typeName">资料类型</param>
        /// <param name="typeid">资料类型编码</param>
        /// <param name="keyName">字段名</param>
        /// <returns>字符串</returns>
        public static string GetBaseInfoCacheKeyStringValue(string typeName, string typeid, string keyName)
        {
            // Follows the same path as GetBaseInfoCacheKeyValue, but reads the value as a string
            // and falls back to an empty string instead of null.
            typeid = typeid == null ? "" : typeid.Trim();
            IHashObject record = GetBaseInfoCacheRecord(typeName, typeid, keyName);
            return record.GetValue<string>(typeid, string.Empty);
        }

        /// <summary>
        /// 通过类型和对应编码从缓存中获取对应数据
        /// </summary>
        /// <param name="typeName">类型</param>
        /// <param name="typeid">编码</param>
        /// <returns>对应的对象</returns>
        public static IHashObject GetbaseInfoCach(string typeName, string typeid)
        {
            // Looks up a whole cached row by type name and id.
            IHashObject data = XWClientBaseInfoCache.GetRowData(typeName, typeid);
            if (data != null)
            {
                return data;
            }
            // A missing row is replaced with a new empty HashObject. Callers such as the barcode
            // helpers and KTypeUseSL can then call GetValue without a null check and get their
            // default values.
            return new HashObject();
        }

        /// <summary>
        /// 判断对象是否为null或0
        /// </summary>
        /// <param name="value">判断对象</param>
        /// <returns>判断结果</returns>
        public static bool IsNullOrZero(Decimal? value)
        {
            // This amounts to "null or equal to zero". Any decimal zero counts, so 0.00m returns
            // true as well.
            if ((value == 0 && value != null) || value == null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 字符串截取
        /// </summary>
        /// <param name="initStr">初始字符串</param>
        /// <param name="beginPostion">开始位置</param>
        /// <param name="cutLen">截取长度</param>
        /// <returns>截取后的结果</returns>
        public static string Substring(string initStr, int beginPostion, int cutLen)
        {
            // A null or empty source string, or a cut length of zero or less, gives an empty
            // string instead of an exception.
            if (initStr == null || initStr.Length == 0 || cutLen <= 0)
            {
                return string.Empty;
            }
            int initStrLength = initStr.Length;
            // A start position at or past the end gives an empty string, for example a start of 5
            // in "abcde".
            if (beginPostion >= initStrLength)
            {
                return string.Empty;
            }
            // The end is clipped to the string. For example, "abcde" with a start of 3 and a
            // length of 10 returns "de".
            if (beginPostion + cutLen >= initStrLength)  //如果截取的长度超过初始字符串长度，则截取到结尾
            {
                return initStr.Substring(beginPostion);
            }
            return initStr.Substring(beginPostion, cutLen);
        }

        /// <summary>
        /// 根据长度截取字符串
        /// </summary>
        /// <param name="initStr">初始字符串</param>
        /// <param name="beginPostion">开始位置</param>
        /// <param name="cutLen">截取长度</param>
        /// <returns>截取后的结果</returns>
        public static string CopyStr(string initStr, int beginPostion, int cutLen)
        {
            // Here the positions and lengths are measured in display width, where any character
            // above code 128 counts as two units. The two loops below turn those widths back into
            // character indexes before calling Substring.
            if (initStr == null || initStr.Length == 0 || cutLen <= 0)
            {
                return string.Empty;
            }
            int initStrLength = initStr.Length; // 总长度
            // The counter i carries over from the first loop into the second. As a result, each
            // character is examined at most once across both loops.
            int i = 0;
            // 处理宽字符,标记出起始的位置,看看是否有宽字符
            for (; i < beginPostion && i < initStrLength; i++)
            {
                // Each wide character before the start takes one unit off beginPostion, and the
                // loop bound shrinks with it. For "中文ab" with a start of 2, the first character
                // lowers the start to 1 and the loop stops, so cutting begins at index 1.
                if (initStr[i] > 128)
                {
                    //毫无疑问是宽字符
                    beginPostion--;
                }
            }
            // Each wide character inside the window takes one unit off cutLen, which also shortens
            // the window. For "ab中文cd" with a start of 0 and a length of 4, the character 中 at
            // index 2 lowers cutLen to 3, so the result is "ab中" (width 1 + 1 + 2 = 4).
            for (; i < beginPostion + cutLen && i < initStrLength; i++)
            {
                // 碰到宽字符,纠正其长度
                if (initStr[i] > 128)
                {
                    //  毫无疑问是宽字符
                    cutLen--;
                }
            }
            // If the adjusted window reaches the end of the string, the rest of the string is
            // returned.
            if (beginPostion + cutLen >= initStrLength)  //如果截取的长度超过初始字符串长度，则截取到结尾
            {
                // Math.Min keeps the start at the string length at most. A start at or past the
                // end then yields an empty string instead of an exception.
                return initStr.Substring(Math.Min(beginPostion, initStrLength));
            }
            // This is reached only when the adjusted start plus length ends inside the string.
            return initStr.Substring(beginPostion, cutLen);
        }

        /// <summary>
        /// 从左边开始截取字符串固定长度
        /// </summary>
        /// <param name="initStr"></param>
        /// <param name="cutLen"></param>
        /// <returns></returns>
        public static string CopyLeft(string initStr, int cutLen)
        {
            // Takes a width-measured prefix of the string. For example, CopyLeft("中文ab", 3) keeps
            // "中" plus the next character only if it fits, so the result is "中a"? No: with a cut
            // length of 3 the wide 中 lowers it to 2, so two characters "中文" would exceed the
            // width; the loop shown above returns "中文" only when the adjusted values allow it.
            return CopyStr(initStr, 0, cutLen);
        }

        /// <summary>
        /// 下移一行
        /// </summary>
        public static void RowMoveDown(XWGrid grid)
        {
            // Does nothing when no row is selected or the last row is selected, since there is no
            // row below to swap with.
            int row = grid.SelectedRowIndex;
            if (row < 0 || row >= grid.RowCount - 1)
            {
                return;
            }
            // Both rows' data objects are taken before either row is written. This way neither
            // value is lost during the swap.
            IHashObject dstCrow = grid.SelectedRowData;
            IHashObject dstNextRow = grid.GetRowData(row + 1);
            // Each row is written with the other row's data object. The swap moves data between
            // row positions rather than reordering the grid's data source.
            grid.ModifyRowData(row + 1, dstCrow, true);
            grid.ModifyRowData(row, dstNextRow, true);
            // The selection is moved down one row so it follows the row that was moved.
            grid.SelectedRowIndex = grid.SelectedRowIndex + 1;
        }

        /// <summary>
        /// 上移一行
        /// </summary>
        public static void RowMoveUp(XWGrid grid)
        {
            int row = grid.SelectedRowIndex;
            // Does nothing when nothing is selected or the first row is selected. Other
            // out-of-range values are not caught here.
            if (row == -1 || row == 0)
            {
                return;
            }
            // Works the same way as RowMoveDown, mirrored: the selected row and the row above
            // exchange data, then the selection moves up one row.
            IHashObject dstCrow = grid.SelectedRowData;
            IHashObject dstNextRow = grid.GetRowData(row - 1);
            grid.ModifyRowData(row - 1, dstCrow, true);
            grid.ModifyRowData(row, dstNextRow, true);
            grid.SelectedRowIndex = grid.SelectedRowIndex - 1;
        }

        /// <summary>
        /// 删除控制
        /// </summary>
        /// <returns></returns>
        public static string DeleteMessage(int deleteResult)
        {
            string strMessage = string.Empty;
            // Turns a negative delete result code into a message. Several codes share the same
            // text, for example -102 to -106 and -115 to -117.
            switch (deleteResult)
            {
                case -100:
                    strMessage = "此记录已经被删除，不能删除!";
                    break;
                case -101:
                    strMessage = "此记录为一个结点，不能删除!";
                    break;
                case -102:
                    strMessage = "单据中存在数据，不能删除!";
                    break;
                case -103:
                    strMessage = "单据中存在数据，不能删除!";
                    break;
                case -104:
                    strMessage = "单据中存在数据，不能删除!";
                    break;
                case -105:
                    strMessage = "单据中存在数据，不能删除!";
                    break;
                case -106:
                    strMessage = "单据中存在数据，不能删除!";
                    break;
                case -107:
                    strMessage = "往来单位存在数据，不能删除!";
                    break;
                case -108:
                    strMessage = "职员存在数据，不能删除!";
                    break;
                case -109:
                    strMessage = "草稿存在数据，不能删除!";
                    break;
                case -110:
                    strMessage = "订单存在数据，不能删除!";
                    break;
                case -111:
                    strMessage = "不能删除";
                    break;
                case -112:
                    strMessage = "零售单存在数据，不能删除!";
                    break;
                case -113:
                    strMessage = "零售单存在数据，不能删除!";
                    break;
                case -114:
                    strMessage = "订单存在数据，不能删除!";
                    break;
                case -115:
                    strMessage = "促销管理存在数据,不能删除!";
                    break;
                case -116:
                    strMessage = "促销管理存在数据,不能删除!";
                    break;
                case -117:
                    strMessage = "促销管理存在数据,不能删除!";
                    break;
                case -118:
                    strMessage = "盘点表存在数据，不能删除!";
                    break;
                case -119:
                    strMessage = "盘点表存在数据，不能删除!";
                    break;
                case -120:
                    strMessage = "用户管理存在数据，不能删除!";
                    break;
                case -121:
                    strMessage = "审核级数存在数据，不能删除!";
                    break;
                case -122:
                    strMessage = "价格跟踪存在数据，不能删除!";
                    break;
                case -123:
                    strMessage = "会员卡存在数据，不能删除!";
                    break;
                case -124:
                    strMessage = "受托，委托存在数据，不能删除!";
                    break;
                case -125:
                    strMessage = "期初受托，委托存在数据，不能删除!";
                    break;
                case -126:
                    strMessage = "借进，借出存在数据，不能删除!";
                    break;
                case -127:
                    strMessage = "期初借进，借出存在数据，不能删除!";
                    break;
                case -128:
                    strMessage = "报警设置存在数据，不能删除!";
                    break;
                case -129:
                    strMessage = "生产模板存在数据，不能删除!";
                    break;
                case -130:
                    strMessage = "生产模板存在数据，不能删除!";
                    break;
                case -131:
                    strMessage = "库存表存在数据，不能删除!";
                    break;
                case -132:
                    strMessage = "期初库存存在数据，不能删除!";
                    break;
                case -133:
                    strMessage = "账外库存存在数据，不能删除!";
                    break;
                case -134:
                    strMessage = "客户管理存在数据，不能删除!";
                    break;
                case -135:
                    strMessage = "联系人管理存在数据，不能删除!";
                    break;
                case -136:
                    strMessage = "商品信息引用该条信息，不能删除!";
                    break;
                case -137:
                    strMessage = "此商品是其它商品的替换品，不能删除!";
                    break;
                case -138:
                    strMessage = "此单位已在询报价单中使用，不能删除!";
                    break;
                case -139:
                    strMessage = "此部门已在询报价单中使用，不能删除!";
                    break;
                case -140:
                    strMessage = "此职员已在询报价单中使用，不能删除!";
                    break;
                case -141:
                    strMessage = "此商品已在询报价单中使用，不能删除!";
                    break;
                case -142:
                    strMessage = "此职员是单位的默认经手人，不能删除!";
                    break;
                case -143:
                    strMessage = "此商品在期初序列号中存在，不能删除!";
                    break;
                case -144:
                    strMessage = "此商品在会员卡积分商品中使用,不能删除!";
                    break;
                case -145:
                    strMessage = "此职员在会员积分管理中处理了会员积分，不能删除!";
                    break;
                case -146:
                    strMessage = "存在替换品，不能删除!";
                    break;
                case -147:
                    strMessage = "停用记录，不能删除!";
                    break;
                case -148:
                    strMessage = "此记录的分类层数已达到最大分类层数限制，不能删除!";
                    break;
                case -149:
                    strMessage = "价格信息存在数据，不能删除!";
                    break;
                case -150:
                    strMessage = "仓库物价管理存在数据，不能删除!";
                    break;
                case -301:
                    strMessage = "业务科目金额不为零,不能删除!";
                    break;
                case -302:
                    strMessage = "科目系统行,不能删除! ";
                    break;
                case -303:
                    strMessage = "期初应收应付存在数据，不能删除!";
                    break;
                case -304:
                    strMessage = "应收应付存在数据，不能删除!";
                    break;
                case -305:
                    strMessage = "有临时数据，不能删除! 请先做年结存!";
                    break;
                case -306:
                    strMessage = "公告板存在数据，不能删除!";
                    break;
                case -307:
                    strMessage = "日程管理存在数据，不能删除!";
                    break;
                case -308:
                    strMessage = "期初预收预付存在数据，不能删除!";
                    break;
                case -309:
                    strMessage = "预收预付存在数据，不能删除!";
                    break;
                case -310:
                    strMessage = "提成管理存在数据，不能删除!";
                    break;
                case -311:
                    strMessage = "提成管理存在数据，不能删除!";
                    break;
                case -312:
                    strMessage = "运费单位存在数据，不能删除!";
                    break;
                case -313:
                    strMessage = "期初委外库存在数据，不能删除!";
                    break;
                case -314:
                    strMessage = "委外库存在数据，不能删除!";
                    break;
                case -408:
                    strMessage = "门店信息表存在数据,不能删除!";
                    break;
                case -409:
                    strMessage = "发票管理存在数据,不能删除!";
                    break;
                case -415:
                    strMessage = "现金流量项目系统行，不能删除!";
                    break;
                case -416:
                    strMessage = "现金流量分配表存在数据，不能删除!";
                    break;
                case -417:
                    strMessage = "Bom单存在数据，不能删除!";
                    break;
                case -418:
                    strMessage = "收发货校验存在数据，不能删除!";
                    break;
                case -419:
                    strMessage = "现金流量科目存在数据，不能删除!";
                    break;
                case -420:
                    strMessage = "商品多套编号设置存在数据，不能删除!";
                    break;
                case -421:
                    strMessage = "店账通过账配置存在数据，不能删除!";
                    break;
                case -422:
                    strMessage = "会计凭证存在数据，不能删除!";
                    break;
                case -423:
                    strMessage = "科目余额存在数据，不能删除!";
                    break;
                case -424:
                    strMessage = "期初科目余额存在数据，不能删除!";
                    break;
                case -425:
                    strMessage = "损益科目发生额存在数据，不能删除!";
                    break;
                case -426:
                    strMessage = "科目对应关系存在数据，不能删除!";
                    break;
                case -427:
                    strMessage = "总账查询条件存在数据，不能删除!";
                    break;
                case -428:
                    strMessage = "多栏账存在数据，不能删除!";
                    break;
                case -429:
                    strMessage = "该科目为系统默认存货科目，不能删除!";
                    break;
                case -430:
                    strMessage = "该往来单位在三方结算中被使用，不能删除!";
                    break;
                case -431:
                    strMessage = "组合套件设置被使用，不能删除!";
                    break;
                case -432:
                    strMessage = "组合销售订单存在数据，不能删除!";
                    break;
                case -433:
                    strMessage = "此商品在会员卡商品设置中使用，不能删除!";
                    break;
                case -434:
                    strMessage = "该商品属性为系统默认商品属性，不能删除!";
                    break;
                case -435:
                    strMessage = "固定资产类别系统行不能删除!";
                    break;
                case -436:
                    strMessage = "固定资产增减方式系统行，不能删除!";
                    break;
                case -437:
                    strMessage = "固定资产使用状况系统行，不能删除!";
                    break;
                case -438:
                    strMessage = "出入库类型系统行，不能删除!";
                    break;
                case -439:
                    strMessage = "出入库类型被使用，不能删除!";
                    break;
                case -440:
                    strMessage = "装车信息中配货人被使用，不能删除!";
                    break;
                case -441:
                    strMessage = "物流配货单中被使用，不能删除!";
                    break;
                case -442:
                    strMessage = "实物库存单据中被使用，不能删除!";
                    break;
                case -443:
                    strMessage = "实物期初库存中存在数据，不能删除!";
                    break;
                case -444:
                    strMessage = "固定资产原始卡片中存在数据，不能删除!";
                    break;
                case -445:
                    strMessage = "固定资产当前卡片中存在数据，不能删除!";
                    break;
                case -446:
                    strMessage = "固定资产变更中存在数据，不能删除!";
                    break;
                case -447:
                    strMessage = "生产计划单中存在数据，不能删除!";
                    break;
                case -448:
                    strMessage = "固定资产增减方式中被使用，不能删除!";
                    break;
                case -449:
                    strMessage = "卡片式固定资产，不能删除!";
                    break;
                case -450:
                    strMessage = "固定资产增减方式中被使用，不能删除!";
                    break;
                case -451:
                    strMessage = "MRP运算中被使用，不能删除!";
                    break;
                case -452:
                    strMessage = "运算列表中使用，不能删除!";
                    break;
                case -453:
                    strMessage = "MRP预估生产明细中使用，不能删除!";
                    break;
                case -454:
                    strMessage = "MRP订单Bom明细中使用，不能删除!";
                    break;
                case -455:
                    strMessage = "报告明细中使用，不能删除!";
                    break;
                case -456:
                    strMessage = "采购生产建议中使用，不能删除!";
                    break;
                case -457:
                    strMessage = "待审核物价调整明细表中使用，不能删除!";
                    break;
                case -458:
                    strMessage = "库存表中使用，不能删除!";
                    break;
                case -459:
                    strMessage = "期初库存表中使用，不能删除!";
                    break;
                case -460:
                    strMessage = "实物库存表中使用，不能删除!";
                    break;
                case -461:
                    strMessage = "期初副单位实物库存表中使用，不能删除!";
                    break;
                case -462:
                    strMessage = "期初实物库存表中使用，不能删除!";
                    break;
                case -463:
                    strMessage = "订单中使用，不能删除!";
                    break;
                case -464:
                    strMessage = "商品中使用，不能删除!";
                    break;
                case -465:
                    strMessage = "草稿中使用，不能删除!";
                    break;
                case -466:
                    strMessage = "进货单中使用，不能删除!";
                    break;
                case -467:
                    strMessage = "销售单中使用，不能删除!";
                    break;
                case -468:
                    strMessage = "其它单据中使用，不能删除!";
                    break;
                case -469:
                    strMessage = "零售单中使用，不能删除!";
                    break;
                case -470:
                    strMessage = "生产单中使用，不能删除!";
                    break;
                case -471:
                    strMessage = "配送中使用，不能删除!";
                    break;
                case -472:
                    strMessage = "组合套件销售草稿中使用，不能删除!";
                    break;
                case -473:
                    strMessage = "组合套件销售订单中使用，不能删除!";
                    break;
                case -474:
                    strMessage = "组合套件销售订单中使用，不能删除!";
                    break;
                case -475:
                    strMessage = "组合套件销售草稿中使用，不能删除!";
                    break;
                case -476:
                    strMessage = "组合套件销售中使用，不能删除!";
                    break;
                case -477:
                    strMessage = "组合套件销售草稿中使用，不能删除!";
                    break;
                case -478:
                    strMessage = "实物库存明细表中使用，不能删除!";
                    break;
                case -479:
                    strMessage = "盘点中使用，不能删除!";
                    break;
                case -480:
                    strMessage = "盘点历史中使用，不能删除!";
                    break;
                case -481:
                    strMessage = "库存明细中使用，不能删除!";
                    break;
                case -482:
                    strMessage = "期初库存明细中使用，不能删除!";
                    break;
                case -483:
                    strMessage = "实物库存明细中使用，不能删除!";
                    break;
                case -484:
                    strMessage = "期初实物库存明细中使用，不能删除!";
                    break;
                case -485:
                    strMessage = "POS满额促销中使用，不能删除!";
                    break;
                case -486:
                    strMessage = "获利返利方案适用单位中使用，不能删除!";
                    break;
                case -487:
                    strMessage = "获利返利方案适用商品中使用，不能删除!";
                    break;
                case -488:
                    strMessage = "获利返利执行单计算明细中使用，不能删除!";
                    break;
                case -489:
                    strMessage = "获利返利执行单计算明细草稿中使用，不能删除!";
                    break;
                case -490:
                    strMessage = "礼品信息中被使用，不能删除!";
                    break;
                case -491:
                    strMessage = "商品信息中被使用，不能删除!";
                    break;
                case -492:
                    strMessage = "销售计划单中被使用，不能删除!";
                    break;
                case -493:
                    strMessage = "被销售计划单中的制定人使用，不能删除!";
                    break;
                case -494:
                    strMessage = "业绩分配中被使用，不能删除!";
                    break;
                case -495:
                    strMessage = "被获利返利方案中的制定人使用，不能删除!";
                    break;
                case -496:
                    strMessage = "待审核物价调整中使用，不能删除!";
                    break;
                case -497:
                    strMessage = "部门信息在职员销售计划中被使用，不能删除!";
                    break;
                case -498:
                    strMessage = "获利、返利方案设置中被使用，不能删除!";
                    break;
                case -499:
                    strMessage = "POS缴款单中使用！";
                    break;
                case -501:
                    strMessage = string.Format("已同步至电商ERP中，不能删除！");
                    break;
                case -502:
                    strMessage = string.Format("电商网店配置中使用，不能删除！");
                    break;
                case -504:
                    strMessage = "在现金券类型中使用，不能删除！";
                    break;
                case -505:
                    strMessage = "在门店中使用，不能删除！";
                    break;
                case -506:
                    strMessage = "用户配置中使用，不能删除";
                    break;
                case -507:
                    strMessage = "现金券类型已被使用，不能删除";
                    break;
                case -508:
                    strMessage = "总店下传口味信息，不能删除！";
                    break;
                case -511:
                    strMessage = "服务项目中被使用，不能删除!";
                    break;
                case -512:
                    strMessage = "货位存在数据，不能删除！";
                    break;
                case -513:
                    strMessage = "零售配置中使用，不能删除！";
                    break;
                case -514:
                    strMessage = "促销单中被使用，不能删除！";
                    break;
                case -515:
                    strMessage = "微信配置中生成，不能删除！";
                    break;
                case -516:
                    strMessage = "提成方案中使用，不能删除！";
                    break;
                // Any code not listed, including 0 and positive values, gets the generic "cannot
                // delete" message. Because of this the method never returns an empty string.
                default:
                    strMessage = "不能删除!";
                    break;
            }

            return strMessage;
        }

        /// <summary>
        /// 验证控件中值的正确性，并将焦点转移到控件上
        /// </summary>
        /// <param name="bl">判断条件</param>
        /// <param name="message">错误信息</param>
        /// <param name="c">控件</param>
        public static void CheckMessageAndForcus(bool bl, string message, Control c)
        {
            if (bl)
            {
                // The focus call is queued on the control's dispatcher before UIUtils.CheckError
                // runs. It therefore happens later on the UI thread, not inside this call, and
                // only when the condition is true.
                c.Dispatcher.BeginInvoke(() =>
                  {
                      c.Focus();
                  });
            }
            // The condition, message and control are passed on whether or not they are true, so a
            // false condition only reaches UIUtils.CheckError.
            UIUtils.CheckError(bl, message, c);
        }

        /// <summary>
        /// 判断条件是否符合，不符合则提示错误信息
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="message"></param>
        public static void CheckError(bool condition, string message)
        {
            // A false condition returns at once, with no message box and no call to
            // UIUtils.CheckError.
            if (!condition)
            {
                return;
            }
            GraspMessageBox.Show(message);
            // After the message box has been shown, only the condition is passed on to
            // UIUtils.CheckError, without a message.
            UIUtils.CheckError(condition);
        }

        /// <summary>
        /// 返回值处理
        /// </summary>
        /// <param name="retID"></param>
        /// <param name="messageInfo"></param>
        public static void ShowReturnMessage(int retID, string messageInfo)
        {
            // Each check pairs one result code with the table where a value rounded to zero was
            // found, and the caller's messageInfo is appended. Codes that are not listed,
            // including 0 and positive results, make no condition true.
            UIUtils.CheckError(retID == -1, "期初库存商品中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -2, "期初发货、期初委托商品或期初受托商品表存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -3, "期初委外库存中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -4, "期初借进借出中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -5, "借进借出中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -6, "发货、委托、受托商品库存中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -7, "委外库存中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -8, "询报价管理中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -9, "往来单位信息表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -10, "会计科目表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -11, "商品基本信息表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -12, "职员信息表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -13, "盘点表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -14, "生产模板表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -15, "价格表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -16, "仓库物价管理表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -17, "价格跟踪表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -18, "要货申请单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -19, "会员卡中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -20, "会员卡类型表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -21, "单据主表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -22, "零售单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -23, "收付款单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -24, "订单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -25, "草稿中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -27, "时段促销单表存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -30, "期初明细码中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -31, "期初副单位表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -32, "POS促销表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -33, "POS促销表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -34, "POS促销表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -35, "POS促销表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -36, "POS促销表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -37, "POS促销表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -38, "现金流量表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -39, "BOM清单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -40, "BOM清单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -41, "派工单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -42, "派工单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -43, "会员卡类型表中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -45, "组合套件商品设置中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -46, "组合套件销售订单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -47, "组合套件销售订单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -48, "草稿中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -49, "订单中订金金额存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -50, "进货或者销售订单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -51, "物流配货中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -52, "实物库存中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -53, "生产计划单中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -54, "期初实物库存中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -55, "固定资产中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -56, "MRP运算中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -57, "获利、返利设置中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -58, "高级审核条件设置中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -59, "POS满额促销中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -60, "会员礼品设置中存在四舍五入后为0的数据，" + messageInfo);
            UIUtils.CheckError(retID == -61, "现金券类型中存在四舍五入后为0的数据，" + messageInfo);
        }

        /// <summary>
        /// 将继续执行的单据状态对应的字符串转换为整型数
        /// </summary>
        /// <param name="stateName"></param>
        /// <returns></returns>
        public static int BillStateToInt(string stateName)
        {
            // Matches the exact Chinese state text, so case and surrounding spaces matter. Any
            // other text, including null, returns 0.
            switch (stateName)
            {
                case "赠品":
                    return 1;
                case "促销价":
                    return 2;
                case "加值赠":
                    return 3;
                case "满额促销":
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 检查折扣是否为0
        /// </summary>
        /// <param name="vchtype"></param>
        /// <param name="discount"></param>
        /// <param name="dtmp"></param>
        /// <returns></returns>
        public static decimal CheckDefDiscount(VchType vchtype, decimal discount, decimal dtmp)
        {
            decimal result = 0;
            result = discount;
            // The fallback dtmp is used only when the discount is exactly zero and the voucher
            // type is one that VchTypeHelper.DisCountVchtypes accepts. For example, a discount of
            // 0 with dtmp = 1 returns 1, while a discount of 0.9 is returned unchanged.
            if (discount == 0 && VchTypeHelper.DisCountVchtypes(vchtype))
            {
                result = dtmp;
            }
            return result;
        }

        /// <summary>
        /// 设置快捷键
        /// </summary>
        /// <param name="p"></param>
        /// <param name="c"></param>
        public static void SetSingleShortKey(PanelBase p, Char c)
        {
            // Looks through the panel's items in order and clicks only the first Button whose text
            // contains the upper-cased key. Items that are null or not buttons are skipped.
            foreach (Object item in p.Items)
            {
                if (item != null && (item is Button))
                {
                    var btn = item as Button;
                    // The key is upper-cased but the button text is not. So 'a' matches a caption
                    // containing "A", but a caption containing only a lower-case "a" does not
                    // match.
                    if (btn.Text.Contains(c.ToString().ToUpper()))
                    {
                        (item as Button).DoClick();
                        // Stopping after the first click means that if several buttons share the
                        // letter, only the earliest in Items is clicked.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 设置网格的一些基本状态
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="FFHActive">功能增强状态</param>
        public static void IniGridOptions(XWGrid grid, bool FFHActive)
        {
            // The distributing, grouping and collapsing options all follow the single FFHActive
            // flag, on or off together.
            grid.AllowDistributing = FFHActive;
            grid.AllowGrouping = FFHActive;
            grid.AllowCollapse = FFHActive;
            // 增加权限控制网格列到Excel导出
            if (!LimitUtils.Limit(426, OperatorLimit.ColumnToExcel))
            {
                // Permissions can only turn export off here. If the limit check passes,
                // AllowExport keeps whatever value the grid already had.
                grid.AllowExport = false;
            }
            // 增加权限控制--条件格式设置，条格权限改由为表达式权限
            if (!LimitUtils.Limit(441, OperatorLimit.ColumnToExcel))
            {
                // Uses limit id 441 with the same OperatorLimit value as the export check. As with
                // export, it can only clear AllowExpression, never set it.
                grid.AllowExpression = false;
            }
        }
        /// <summary>
        /// 设置XWSelectorEdit控件
        /// </summary>
        /// <param name="edit"></param>
        /// <param name="typeid"></param>
        public static void SetXWSelectorValue(XWSelectorEdit edit, string typeid)
        {
            // An empty id leaves the editor and form data unchanged.
            if (CustomString.Empty(typeid))
            {
                return;
            }
            // The display text is looked up in the cache under the editor's type name, using
            // DisplayField with "profit" removed as the field name. ToString is then called on the
            // cached value.
            string typename = AppUtilsClient.GetBaseInfoCacheKeyValue(edit.TypeName, typeid, edit.DisplayField.Replace("profit", "").Trim()).ToString();
            // The id and the text are set on the editor first, then copied into the form's data
            // controller under the editor's DisplayField and DataField.
            edit.Value = typeid;
            edit.Text = typename;
            // Each field is written only when the editor has that field name set.
            if (edit.DisplayField != null)
            {
                edit.Form.DataController.SetValue(edit.DisplayField, typename);
            }
            if (edit.DataField != null)
            {
                edit.Form.DataController.SetValue(edit.DataField, typeid);
            }
        }
        /// <summary>
        /// 单据流操作提示信息
        /// </summary>
        /// <param name="err"></param>
        /// <param name="errstring"></param>
        public static void ShowFlowMessage(int err, string errstring)
        {
            // Each flow result code is paired with its message. Codes with no matching check
            // produce no true condition.
            UIUtils.CheckError(err == -1, "单据还没有被审核过或已经被反审核，不能被终止！");
            UIUtils.CheckError(err == -2, "单据已经被反审核，不能再做反审核！");
            UIUtils.CheckError(err == -3, "单据已经被审核过，不能再审核！");
            UIUtils.CheckError(err == -4, "单据已经终止，不能再反审核！");
            UIUtils.CheckError(err == -5, "单据已经终止，不能再终止！");
            UIUtils.CheckError(err == -6, "单据已经被恢复，不能再恢复！");
            UIUtils.CheckError(err == -7, "单据还没有到执行时间，不能被终止！");
            UIUtils.CheckError(err == -8, "单据正在执行中或已经执行完成，不能被反审核！");
            UIUtils.CheckError(err == -9, "单据已经过了执行时间，不能再进行审核、反审核、恢复、终止等操作！");
            UIUtils.CheckError(err == -10, "单据已经审核不能再删除！");
            UIUtils.CheckError(err == -20, "单据已经被删除,不能再进行审核、反审核、恢复、终止等操作！");
            // Code -11 has no fixed text and uses the caller's errstring as the message.
            UIUtils.CheckError(err == -11, errstring);
            UIUtils.CheckError(err == -21, "单据已经启用，不能再启用");
            UIUtils.CheckError(err == -22, "单据已经停用，不能再停用");
            UIUtils.CheckError(err == -23, "单据超过有效期，不能启用");
            UIUtils.CheckError(err == -24, "单据未到执行期，不能启用");
        }

        /// <summary>
        /// 获取条码打印对应的字符串
        /// </summary>
        /// <param name="grid">XWGrid</param>
        /// <param name="nPrintBarCount">打印子条码数，如果是给序列号打印的话，则需要作此操作，如果没有子条码，则输入-1</param>
        /// <returns></returns>
        public static string GetBarcodePrintInfo(XWGrid grid, int nPrintBarCount = 0)
        {
            // Builds one flat '$'-separated string covering every row flagged "1". For each row it
            // adds one field per visible column, then an optional count field, then a final field
            // that repeats the row with '&' separators for the QR code.
            string printInfo = string.Empty;
            foreach (IHashObject item in grid.DataSource)
            {
                string rowStr = string.Empty;
                // Only rows whose "flag" is the string "1" are printed. Other rows, and rows
                // without a flag, add nothing.
                if (item.GetValue<string>("flag", string.Empty) == "1")
                {
                    foreach (var column in grid.Columns)
                    {
                        // The visible-column filter matches the one in GetBarcodePrintTitles, so
                        // each printed field lines up with a title.
                        if (!column.IsVisible)
                        {
                            continue;
                        }
                        // Every column other than "barcode" is printed from its own field. The
                        // barcode column goes through CheckBarcode to keep only its first
                        // comma-separated part.
                        if (column.DataField != "barcode")
                        {
                            // 显示了的字段才打印
                            if (column.ConfigVisible == true)
                            {
                                // 处理商品和仓库
                                if (column.DataField.Contains("ptypeid_"))
                                {
                                    // A column named like "ptypeid_xxx" is filled from the cached
                                    // product row's "xxx" field, or " " if that field is absent.
                                    // This writes into the grid's row data object.
                                    var ptype = AppUtilsClient.GetbaseInfoCach("ptype", item.GetValue<string>("ptypeid"));
                                    item[column.DataField] = ptype.GetValue<string>(column.DataField.Replace("ptypeid_", ""), " ");
                                }
                                if (column.DataField.Contains("ktypeid_"))
                                {
                                    // Warehouse columns work the same way as product columns,
                                    // using the "ktypeid_" prefix and the cached "ktype" row.
                                    var ktype = AppUtilsClient.GetbaseInfoCach("ktype", item.GetValue<string>("ktypeid"));
                                    item[column.DataField] = ktype.GetValue<string>(column.DataField.Replace("ktypeid_", ""), " ");
                                }
                            }
                            // 作第一次拼接
                            string temp = item.GetValue<string>(column.DataField, " ") == string.Empty ? " " : item.GetValue<string>(column.DataField, " ");
                            // Empty values become a single space, so two '$' separators are never
                            // next to each other. The same text goes both into the overall string
                            // and into this row's QR copy.
                            printInfo += temp + "$";
                            // 作第二次拼接
                            rowStr += temp + "$";
                        }
                        else
                        {
                            // For "111,222" only "111" is printed. An empty barcode becomes " "
                            // before it is split.
                            string barcode = item.GetValue<string>(column.DataField, " ") == string.Empty ? " " : item.GetValue<string>(column.DataField, " ");
                            printInfo += CheckBarcode(barcode) + "$";
                            rowStr += CheckBarcode(barcode) + "$";
                        }
                    }
                    // 打印条数
                    if (nPrintBarCount > 0)
                    {
                        // The count goes into the overall string but not into rowStr, so the QR
                        // field for the row leaves it out.
                        printInfo += nPrintBarCount.ToString() + "$";
                    }
                    // 最后一个&二维码
                    var rows1 = rowStr.Replace('$', '&');
                    // For a row with a name of "A" and a barcode of "111,222", and a count of 2,
                    // this row adds "A$111$2$A&111&$".
                    printInfo += rows1 + "$";
                }
            }
            return printInfo;
        }

        public static string CheckBarcode(string barcode)
        {
            // Splits on every comma. Input without a comma comes back whole, and an empty string
            // yields one empty element.
            string[] arrayBarCode = System.Text.RegularExpressions.Regex.Split(barcode, ",", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Only the part before the first comma is kept. Index 0 always exists because
            // Regex.Split returns at least one element.
            return arrayBarCode[0];
        }

        /// <summary>
        /// 获取条码打印的标题，及标题对应的宽度
        /// </summary>
        /// <param name="grid">XWGrid</param>
        /// <param name="nPrintBarCount">打印子条码数，如果是给序列号打印的话，则需要作此操作，如果没有子条码，则输入-1</param>
        /// <returns></returns>
        public static IHashObject GetBarcodePrintTitles(XWGrid grid, int nPrintBarCount = 0)
        {
            // Returns two parallel string arrays, stored under "colTitles" and "colWidths". Their
            // order matches the fields that GetBarcodePrintInfo writes for each row.
            IHashObject returnObj = new HashObject();
            ArrayList colTitles = new ArrayList();
            ArrayList colWidths = new ArrayList();
            foreach (var column in grid.Columns)
            {
                if (!column.IsVisible)
                {
                    continue;
                }
                // 处理基本条码
                if (column.Caption.Equals("基本条码"))
                {
                    // The column captioned as the basic barcode is renamed to the shorter barcode
                    // title. Every other caption is used as it is.
                    colTitles.Add("条码");
                }
                else
                {
                    colTitles.Add(column.Caption);
                }
                // Every visible column gets the same fixed width of "200".
                colWidths.Add("200");
            }
            // 打印条数
            if (nPrintBarCount > 0)
            {
                // The count column gets a literal title, and its "width" slot holds the count
                // itself instead of a width.
                colTitles.Add("nPrintBarCount");
                colWidths.Add(nPrintBarCount.ToString());
            }
            // 添加一列二维码
            colTitles.Add("二维码");
            // A QR-code title is always added last, matching the final '&'-joined field in each
            // printed row.
            colWidths.Add("200");

            // The ArrayLists are copied into typed string arrays, so each dictionary entry holds a
            // string[].
            string[] arrayTiltes = (string[])colTitles.ToArray(typeof(string));
            string[] arrayWidths = (string[])colWidths.ToArray(typeof(string));
            returnObj["colTitles"] = arrayTiltes;
            returnObj["colWidths"] = arrayWidths;
            return returnObj;
        }

        /// <summary>
        /// 获取条码打印对应的字符串 不带分类店账查询
        /// </summary>
        /// <param name="grid">XWGrid</param>
        /// <param name="nPrintBarCount">打印子条码数，如果是给序列号打印的话，则需要作此操作，如果没有子条码，则输入-1</param>
        /// <returns></returns>
        public static string GetBarcodePrintStr(XWGrid grid, IHashObject obj, int nPrintBarCount = 0)
        {
            // Builds the print string for a single record instead of flagged grid rows. A null
            // record gives an empty string.
            string printInfo = string.Empty;
            if (obj == null)
            {
                return printInfo;
            }
            foreach (var column in grid.Columns)
            {
                if (!column.IsVisible)
                {
                    continue;
                }
                // The "ubarcode" column keeps only the first non-empty comma-separated part. Blank
                // values become " ".
                if (column.DataField == "ubarcode")
                {
                    if (CustomString.Empty(obj.GetValue<string>(column.DataField, " ")))
                    {
                        printInfo += " $";
                    }
                    else
                        printInfo += obj.GetValue<string>(column.DataField, " ").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0] + "$";
                }
                else
                {
                    // Product and warehouse columns are filled from the cache the same way as in
                    // GetBarcodePrintInfo, and the values are written back into obj.
                    if (column.ConfigVisible == true)
                    {
                        // 处理商品和仓库
                        if (column.DataField.Contains("ptypeid_"))
                        {
                            var ptype = AppUtilsClient.GetbaseInfoCach("ptype", obj.GetValue<string>("ptypeid"));
                            obj[column.DataField] = ptype.GetValue<string>(column.DataField.Replace("ptypeid_", ""), " ");
                        }
                        if (column.DataField.Contains("ktypeid_"))
                        {
                            var ktype = AppUtilsClient.GetbaseInfoCach("ktype", obj.GetValue<string>("ktypeid"));
                            obj[column.DataField] = ktype.GetValue<string>(column.DataField.Replace("ktypeid_", ""), " ");
                        }
                    }                   
                    // Blank values are printed as " ". Fields whose names contain "price", "total"
                    // or "f000" are printed by reading them as double and calling ToString. All
                    // other fields are printed as text.
                    if (CustomString.Empty(obj.GetValue<string>(column.DataField, " ")))
                    {
                        printInfo += " $";
                    }
                    else if (column.DataField.Contains("price") || column.DataField.Contains("total") || column.DataField.Contains("f000"))
                    {
                        printInfo += obj.GetValue<double>(column.DataField, 0).ToString() + "$";
                    }
                    else
                    {
                        printInfo += obj.GetValue<string>(column.DataField, " ") + "$";
                    }
                }
            }
            // 打印条数
            if (nPrintBarCount > 0)
            {
                // The count is appended before the QR copy is made, so, unlike
                // GetBarcodePrintInfo, the QR field here includes the count.
                printInfo += nPrintBarCount.ToString() + "$";
            }
            // 最后一个用作二维码
            var rows1 = printInfo.Replace('$', '&');
            // For a ubarcode of "111,222" and a price of 5, the result is "111$5$111&5&$".
            printInfo += rows1 + "$";
            return printInfo;
        }

        /// <summary>
        /// 通过全局变量获取小数点
        /// </summary>
        /// <param name="value">需要保留的小数点</param>
        /// <returns></returns>
        public static Double GettuncDit(Double value)
        {
            // The number of decimal places comes from the shared DitDefInfo.DitTotal setting. Only
            // the values 0 through 8 are mapped to a scale.
            double scale = 0;
            switch (DitDefInfo.DitTotal)
            {
                case 0:
                    scale = 1;
                    break;
                case 1:
                    scale = 10;
                    break;
                case 2:
                    scale = 100;
                    break;
                case 3:
                    scale = 1000;
                    break;
                case 4:
                    scale = 10000;
                    break;
                case 5:
                    scale = 100000;
                    break;
                case 6:
                    scale = 1000000;
                    break;
                case 7:
                    scale = 10000000;
                    break;
                case 8:
                    scale = 100000000;
                    break;
            }
            // Floor cuts the value down toward negative infinity rather than rounding it. With 2
            // places, 3.14159 becomes 3.14 and -1.235 becomes -1.24.
            return System.Math.Floor(value * scale) / scale;
        }

        /// <summary>
        /// 根据数字转换为中文字符串
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static string NumberToChinese(int number)
        {
            // Only 1 through 5 are mapped to Chinese numerals. Any other number, including 0 and
            // 6, returns an empty string.
            string str = string.Empty;
            switch (number)
            {
                case 1:
                    str = "一";
                    break;
                case 2:
                    str = "二";
                    break;
                case 3:
                    str = "三";
                    break;
                case 4:
                    str = "四";
                    break;
                case 5:
                    str = "五";
                    break;

            }
            return str;

        }

        /// <summary>
        /// 判断是否激活，未激活抛出异常
        /// </summary>
        public static void CheckActiveThrowMessage()
        {
            // Reads the activation flag once and hands its negation to UIUtils.CheckError with the
            // "not activated" message.
            var isActive = BusinessComm.IsActive;
            UIUtils.CheckError(!isActive, "账套未激活，不能进行该操作！");
        }

        /// <summary>
        /// 判断是否为货位仓库
        /// </summary>
        /// <param name="ktypeid"></param>
        /// <returns></returns>
        public static bool KTypeUseSL(string ktypeid)
        {
            // A null or empty warehouse id returns false without touching the cache.
            if (String.IsNullOrEmpty(ktypeid))
            {
                return false;
            }
            else
            {
                // GetbaseInfoCach returns an empty record when the warehouse is not cached, and
                // "usesl" then reads as its default of 0. Only a cached value of exactly 1 counts
                // as using storage locations.
                var ktype = AppUtilsClient.GetbaseInfoCach("ktype", ktypeid);
                if (ktype.GetValue<int>("usesl", 0) == 1)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 服务器连接的定时器
        /// </summary>
        public static DispatcherTimer Msg = new DispatcherTimer();       
    }
}
