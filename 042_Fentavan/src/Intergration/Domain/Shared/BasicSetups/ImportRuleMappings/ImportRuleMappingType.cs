/*
 * Mapping types for import rules, with one member, SalesOrderDetaillExtend, at value 0.
 */
namespace Fentavan.Intergration.Domain.Shared.BasicSetups.ImportRuleMappings
{
    public enum ImportRuleMappingType
    {
        /// <summary>
        /// 业务自拓展映射规则
        /// </summary>
        SalesOrderDetaillExtend,
    }
}
