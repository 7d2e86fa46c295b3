/*
 * One data source column: its name, alias and name in the source.
 */
namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class ReportDataSourceColumnsDto
    {
        public virtual string Name { get; set; }
        public virtual string Alias { get; set; }
        public virtual string NameInSource { get; set; }
    }
}
