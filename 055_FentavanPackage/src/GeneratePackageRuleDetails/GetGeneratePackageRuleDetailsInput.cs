/*
 * Gets paging and sorting from PagedAndSortedResultRequestDto, and every filter here is nullable,
 * so a caller can leave any criterion unset.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.Package.GeneratePackageRuleDetails
{
    /// <summary>
    /// 打包规则内容
    /// </summary>
    public class GetGeneratePackageRuleDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string RuleCode { get; set; }
        public string RuleExpression { get; set; }
        /// <summary>
        /// Nullable here, unlike on the create and update inputs, so a query need not give a mode.
        /// </summary>
        public GenerateRuleMode? GenerateRuleMode { get; set; }
        public bool? IsEnable { get; set; }
        public string PackageCodePrefix { get; set; }
        public string PackageCodeSuffix { get; set; }
        public Guid? GeneratePackageRuleId { get; set; }
    }
}
