using System;
using System.Text;

namespace Fentavan.Utility.Extensions
{
    /// <summary>
    /// 异常扩展
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The messages of the exception and its inner exceptions, one a line, each with its stack trace unless hidden.
        /// </summary>
        public static string FormatMessage(this Exception e, bool isHideStackTrace = false)
        {
            var sb = new StringBuilder();
            var count = 0;
            var appendString = string.Empty;
            while (e != null)
            {
                if (count > 0)
                {
                    appendString += "  ";
                }
                sb.AppendLine(appendString + "异常消息：" + e.Message);
                if (!isHideStackTrace && e.StackTrace != null)
                {
                    sb.AppendLine(appendString + "堆栈信息：" + e.StackTrace);
                }
                e = e.InnerException;
                count++;
            }
            return sb.ToString();
        }
    }
}
