/*
 * Input for creating a production solution config detail, with its limits declared through
 * DataAnnotations attributes.
 */
using System;  
using Volo.Abp.Validation;  
using System.ComponentModel.DataAnnotations;  
using Volo.Abp.Domain.Entities;  

namespace Fentavan.SplitOrder.ProductionSolutionConfigDetails  
{  
    public class ProductionSolutionConfigDetailCreateDto  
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

        /// <summary>
        /// Both links are nullable, so a detail can be created without a factory or config.
        /// </summary>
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
