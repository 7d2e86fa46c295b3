using System;
using System.Text;

namespace ReportDesign.Report
{
    /// <summary>
    /// Helpers of the report forms: a report layout is stored as Base64 text of its XML.
    /// </summary>
    public static class AppContext
    {
        /// <summary>The text (UTF-8) that the Base64 string holds.</summary>
        public static string Base64StrToString(string base64Str)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64Str));
        }
    }
}
