/*
 * Query input for label queue settings: PagedAndSortedResultRequestDto supplies paging and
 * sorting, and each string is an optional filter value.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.LabelQueueSettings
{
    public class GetLabelQueueSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string LabelType { get; set; }

        public string ReportName { get; set; }

        public string PrinterName { get; set; }

        public string IPAddress { get; set; }

        public string ParameterName { get; set; }
    }
}
