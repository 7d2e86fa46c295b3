/*
 * Expands {{field}} placeholders in a report name with values taken from the report's data
 * sources.
 */
using System;
using System.Data;
using System.Linq;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Stimulsoft.Report.Dictionary;
using Volo.Abp;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class ReportNameAndPathExtension
    {
        /// <summary>
        /// The lookarounds capture the text between {{ and }} without the braces, for example
        /// "OrderNo" from "{{OrderNo}}".
        /// </summary>
        public const string TemplateContentPattern = @"(?<=\{\{)(?<v>.*?)(?=\}\})";
        public static string GetReportNameAndPath(this string reportName, StiDataCollection stiData)
        {
            if (reportName.IsNullOrEmpty())
            {
                return string.Empty;
            }
            if (stiData.Items.Count() == 0)
            {
                return reportName;// 返回没有参数的报表名称
            }

            var para = RegexHelper.MatchesFirst(reportName, TemplateContentPattern); // 提取要替换的字段
            if (para != null)
            {
                // A placeholder takes the first-row value of the first DataTable that has that
                // column and at least one row. Once replaced it no longer matches, so later tables
                // do not change it, and unmatched placeholders stay in the name. Example:
                // "Invoice_{{OrderNo}}" with first-row OrderNo "A100" gives "Invoice_A100".
                foreach (var item in para)
                {
                    foreach (var table in stiData.Items)
                    {
                        if (table.Data is DataTable dataTable)
                        {
                            if (dataTable.Columns.Contains(item) && dataTable.Rows.Count > 0)
                            {
                                reportName = reportName.Replace(@"{{" + item + @"}}", dataTable.Rows[0][item].ToString());
                            }
                        }
                    }
                }
            }
            return reportName;
        }
    }
}
