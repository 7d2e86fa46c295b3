/*
 * A report with its XML and its SQL queries as StimulsoftReportSqlDto. It has no Id and uses the
 * ReportType enum, not an int.
 */
using Fentavan.Report.Reports;
using System.Collections.Generic;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class StimulsoftTenantReportDto
    {
        public virtual string Name { get; set; }
        public virtual ReportType ReportType { get; set; }
        public virtual string ReportXml { get; set; }
        public virtual bool IsEnabled { get; set; }
        public virtual ReportSettingType ReportSettingType { get; set; }

        public List<StimulsoftReportSqlDto> StimulsoftReportSqlDtos { get; set; }

    }
}
