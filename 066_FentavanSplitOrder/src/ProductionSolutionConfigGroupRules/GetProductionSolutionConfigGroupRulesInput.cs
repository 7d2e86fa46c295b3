/*
 * Carries paging, sorting and optional criteria for listing production solution config group
 * rules.
 */
using System;  
using Volo.Abp.Application.Dtos;  
using Volo.Abp.MultiTenancy;  

namespace Fentavan.SplitOrder.ProductionSolutionConfigGroupRules  
{  
    public class GetProductionSolutionConfigGroupRulesInput : PagedAndSortedResultRequestDto  
    {  
        public string FilterText { get; set; }  
        /// <summary>
        /// Each of these four decimals is nullable, so a caller can supply any of them or none.
        /// </summary>
        public decimal? ThkMinMin { get; set; }  
        public decimal? ThkMinMax { get; set; }  
        public decimal? ThkMaxMin { get; set; }  
        public decimal? ThkMaxMax { get; set; }  
        public string GroupTag { get; set; }  
        public string Remark { get; set; }  
        public string RuleExpression { get; set; }  

        /// <summary>
        /// Null leaves the config link out of the criteria.
        /// </summary>
        public Guid? ProductionSolutionConfigId { get; set; }  
    }  
}  
