/*
 * Query input for calculation log entries, paged and sorted, filtered by free text, MCNO, order
 * numbers, status and exception message text.
 */
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationLogs
{
    public class GetMaterialCalculationLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MCNO { get; set; }

        public string OrderNos { get; set; }

        public CalculationStatus? CalculationStatus { get; set; }

        public string ExceptionMsg { get; set; }
    }
}
