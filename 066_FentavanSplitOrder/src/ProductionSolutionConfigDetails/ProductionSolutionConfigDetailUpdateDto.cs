/*
 * Input for updating a config detail, with the same fields and limits as the create input, so a
 * change to one needs a matching change to the other.
 */
using System;  
using Volo.Abp.Validation;  
using System.ComponentModel.DataAnnotations;  
using Volo.Abp.Domain.Entities;  

namespace Fentavan.SplitOrder.ProductionSolutionConfigDetails  
{  
    public class ProductionSolutionConfigDetailUpdateDto  
    { 
        /// <summary>
        /// FCode must be non-blank and at most 20 characters, while FName and WSCodes may be null
        /// but are capped at 150.
        /// </summary>
        [Required]  
        [StringLength(20)]  
        public string FCode { get; set; }  
        [StringLength(150)]  
        public string FName { get; set; }  

        public Guid? FactoryId { get; set; }  
        public Guid? ProductionSolutionConfigId { get; set; }  
        [StringLength(150)]  
        public string WSCodes { get; set; }  
        public bool IsMatchSilo { get; set; }  
        /// <summary>  
        /// 产线  
        /// </summary>  
        public string ProductionLines { get; set; }  

        /// <summary>  
        /// 当前排产计划产线仓库是否为默认生产线  
        /// </summary>  
        public bool IsDefaultProductionLine { get; set; }  
    }  
}  
