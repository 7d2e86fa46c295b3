/*
 * Query parameters for listing report designs: ABP paging and sorting plus a text filter, a group
 * name and optional flags, each nullable so an omitted flag differs from false.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ReportDesigns
{
    public class GetReportDesignsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string GroupName { get; set; }

        public ReportDesignsDataSourceType? ReportDesignsDataSourceType { get; set; }

        public bool? IsCombineXls { get; set; }

        public bool? IsDatetimeFileName { get; set; }

        public bool? IsAutomaticExport { get; set; }

        public bool? IsDefault { get; set; }
    }
}
