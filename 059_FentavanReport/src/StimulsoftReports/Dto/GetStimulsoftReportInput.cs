/*
 * Paged, sorted query over reports, with nullable type, enabled and setting-type filters.
 */
using Fentavan.Report.Reports;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class GetStimulsoftReportInput : PagedAndSortedResultRequestDto
    {
        public virtual string Name { get; set; }
        public virtual int? ReportType { get; set; }
        public bool? IsEnabled { get; set; }
        

        //商账所用，获取账务报表
        public virtual ReportSettingType? ReportSettingType { get; set; }

        /// <summary>
        /// A null, empty or whitespace Sorting becomes "Id". Any sort string already given is left
        /// unchanged.
        /// </summary>
        public void Normalize()
        { 
            if (Sorting.IsNullOrWhiteSpace())
            {
                Sorting = "Id";
            }
        }
    }
}
