/*
 * Input for creating a group rule; GroupTag is capped at 10 characters and Remark at 4000, while
 * ThkMin, ThkMax, RuleExpression and the config link are optional and unchecked.
 */
using System;  
using Volo.Abp.Validation;  
using System.ComponentModel.DataAnnotations;  
using Volo.Abp.Domain.Entities;  

namespace Fentavan.SplitOrder.ProductionSolutionConfigGroupRules  
{  
    public class ProductionSolutionConfigGroupRuleCreateDto  
    { 
        public decimal? ThkMin { get; set; }  
        public decimal? ThkMax { get; set; }  
        [StringLength(10)]  
        public string GroupTag { get; set; }  
        [StringLength(4000)]  
        public string Remark { get; set; }  
        public string RuleExpression { get; set; }  

        public Guid? ProductionSolutionConfigId { get; set; }  
    }  
}  
