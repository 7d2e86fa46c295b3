/*
 * Query input for label printer settings: paging and sorting come from
 * PagedAndSortedResultRequestDto, plus optional string filters and a nullable IsEnable flag that
 * can be left unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.LabelPrinterSettings
{
    public class GetLabelPrinterSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string LabelName { get; set; }

        public string ReportName { get; set; }

        public string ReportPrinter { get; set; }

        public bool? IsEnable { get; set; }

        public string ParameterName { get; set; }
    }
}
