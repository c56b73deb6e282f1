/*
 * Extracts substrings matching a regular expression, by default runs of characters in the U+4E00
 * to U+9FA5 range. Each match's text is returned in input order, or null when nothing matches.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ROSUtils.Common
{
    public class CommonStringUtils
    {
        public static IList<string> GetChinese(string str)
        {
            return GetChinese(str, "[\\u4e00-\\u9fa5]+");
        }

        public static IList<string> GetChinese(string str, string regex)
        {
            MatchCollection matches = Regex.Matches(str, regex);
            return GetChinese(matches);
        }

        private static IList<string> GetChinese(MatchCollection collection)
        {
            // An empty result gives null rather than an empty list, so callers of both public
            // overloads must check for null.
            if (collection == null || collection.Count == 0)
            {
                return null;
            }
            IList<string> result = new List<string>();
            foreach (Match match in collection)
            {
                result.Add(match.Value);
            }
            return result;
        }
    }
}
