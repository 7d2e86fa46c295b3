/*
 * Filter and paging input for listing rule engines. RuleModuleIdMin and RuleModuleIdMax are
 * optional bounds, while RuleModuleId defaults to 0.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.RuleEngines
{
    public class GetRuleEngineInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public int? RuleModuleIdMin { get; set; }

        public int? RuleModuleIdMax { get; set; }
        public virtual string Key { get; set; }
        public virtual int RuleModuleId { get; set; }
    }
}
