/*
 * Paged, sorted filters for action mounts. ActionType is nullable here, so the list can be queried
 * without fixing an action type.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.CustomizeActionMounts
{
    public class GetCustomizeActionMountsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public virtual string ActionKey { get; set; }
        public virtual ActionType? ActionType { get; set; }
        public virtual string ReportName { get; set; }
        public virtual string ParameterName { get; set; }

        public virtual string ReportOutputName { get; set; }

    }
}
