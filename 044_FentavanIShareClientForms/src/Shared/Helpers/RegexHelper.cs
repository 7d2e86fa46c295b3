/*
 * Pulls out the text of the named group "v" from every match of a pattern.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    /// <summary>
    /// 正则表达式封装
    /// </summary>
    public static class RegexHelper
    {
        /// <summary>
        /// 取出所有匹配结果中v分组的值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static IEnumerable<string> MatchesFirst(string value, string pattern)
        {
            // An invalid pattern throws here, while the matching itself runs when the caller
            // enumerates; a match without a "v" group gives an empty string. For "a=1;b=2" with
            // the pattern "=(?<v>\d)" the results are "1" and "2".
            var keyValues = Regex.Matches(value, pattern).Cast<Match>().Select((x) => x.Groups["v"].Value);
            try
            {
                return keyValues;
            }
            catch
            {
                return null;
            }
        }
    }
}
