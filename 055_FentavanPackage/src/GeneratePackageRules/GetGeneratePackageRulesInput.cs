/*
 * Pages and sorts rules, filtered by optional code, name, enabled flag or FilterText.
 */
using Volo.Abp.Application.Dtos;
namespace Fentavan.Package.GeneratePackageRules
{
    /// <summary>
    /// 打包规则管理
    /// </summary>
    public class GetGeneratePackageRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string RuleCode { get; set; }
        public string RuleName { get; set; }
        public bool? IsEnable { get; set; }
    }
}
