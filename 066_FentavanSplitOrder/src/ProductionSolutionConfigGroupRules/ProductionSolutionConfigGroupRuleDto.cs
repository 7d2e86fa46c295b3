/*
 * Output shape for a group rule; the audited base adds Id plus creation and last-modification
 * fields, and every value declared here, including the config link, may be null.
 */
using System;  
using Volo.Abp.Application.Dtos;  

namespace Fentavan.SplitOrder.ProductionSolutionConfigGroupRules  
{  
    public class ProductionSolutionConfigGroupRuleDto : AuditedEntityDto<Guid>  
    { 
        public decimal? ThkMin { get; set; }  
        public decimal? ThkMax { get; set; }  
        public string GroupTag { get; set; }  
        public string Remark { get; set; }  
        public string RuleExpression { get; set; }  

        public Guid? ProductionSolutionConfigId { get; set; }  
    }  
}  
