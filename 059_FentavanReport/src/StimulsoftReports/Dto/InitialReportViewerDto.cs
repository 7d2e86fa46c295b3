/*
 * Transport types for the report viewer: an initial request that names a report SQL and a search
 * filter string, and two paged result shapes. PagedResultReportViewerValuesDto carries rows as
 * lists of string cells, plus a success flag and an exception message, so a failure can be
 * reported inside the result. The ToString variant carries its rows as one string.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class InitialReportViewerDto
    {
        public Guid ReportSqlId { get; set; }

        public string SearchFilterField { get; set; }
    }

    public class PagedResultReportViewerValuesDto
    {
        /// <summary>
        /// Declared as long, so totals above the int range still fit.
        /// </summary>
        public long TotalCount { get; set; }

        public List<List<string>> Items { get; set; }

        public bool IsSucceed { get; set; }

        public string ExceptionMessage { get; set; }

        /// <summary>
        /// Sets every field in one call. The parameterless constructor below leaves Items null and
        /// IsSucceed false.
        /// </summary>
        public PagedResultReportViewerValuesDto(long totalCount, List<List<string>> items, bool isSucceed, string exceptionMessage)
        {
            TotalCount = totalCount;
            Items = items;
            IsSucceed = isSucceed;
            ExceptionMessage = exceptionMessage;
        }

        public PagedResultReportViewerValuesDto() { }
    }

    public class PagedResultReportViewerValuesToStringDto
    {
        public long TotalCount { get; set; }
        public string Items { get; set; }
        public PagedResultReportViewerValuesToStringDto(long totalCount, string items)
        {
            TotalCount = totalCount;
            Items = items;
        }
        public PagedResultReportViewerValuesToStringDto()
        {
        }
    }
}
