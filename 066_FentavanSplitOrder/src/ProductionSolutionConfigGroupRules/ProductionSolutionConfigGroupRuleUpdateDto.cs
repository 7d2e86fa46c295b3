/*
 * Input for updating a group rule, with the same fields and limits as the create input: GroupTag
 * up to 10 characters, Remark up to 4000, and the rest optional.
 */
using System;  
using Volo.Abp.Validation;  
using System.ComponentModel.DataAnnotations;  
using Volo.Abp.Domain.Entities;  

namespace Fentavan.SplitOrder.ProductionSolutionConfigGroupRules  
{  
    public class ProductionSolutionConfigGroupRuleUpdateDto  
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
