/*
 * Query input for listing rule configs. It inherits SkipCount, MaxResultCount and Sorting from
 * PagedAndSortedResultRequestDto and adds a free-text filter plus per-field filters.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder;

namespace Fentavan.SplitOrder.IXDataSyncRuleConfigs
{
    public class GetIXDataSyncRuleConfigsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string RuleNumber { get; set; }

        public string Condition { get; set; }

        public string OutputField { get; set; }

        public string Result { get; set; }

        public bool? IsEnable { get; set; }

    }
}
