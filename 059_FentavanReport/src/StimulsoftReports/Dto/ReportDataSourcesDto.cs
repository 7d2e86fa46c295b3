/*
 * Bundles one report data source: its name, alias, SQL command and key, with lists of its filter
 * fields, child report links, columns and conditional formats.
 */
using System.Collections.Generic;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class ReportDataSourcesDto
    {
        public virtual string Name { get; set; }
        public virtual string Alias { get; set; }
        public virtual string SqlCommand { get; set; }
        public virtual string Key { get; set; }
        public virtual List<StimulsoftReportFilterFieldDto> Fields { get; set; }
        public virtual List<StimulsoftReportChildDto> ChildReports { get; set; }
        public virtual List<ReportDataSourceColumnsDto> ReportDataSourceColumns { get; set; }
        public virtual List<StimulsoftReportFormatConditionDto> FormatConditions { get; set; }
    }
}
