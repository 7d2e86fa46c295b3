/*
 * Output shape for a config detail; the full-audited base adds Id, creation, modification and
 * soft-deletion fields to the values mirrored from the create and update inputs.
 */
using System;  
using Volo.Abp.Application.Dtos;  

namespace Fentavan.SplitOrder.ProductionSolutionConfigDetails  
{  
    public class ProductionSolutionConfigDetailDto : FullAuditedEntityDto<Guid>  
    { 
        public string FCode { get; set; }  
        public string FName { get; set; }  

        /// <summary>
        /// Null when the detail carries no factory or config link.
        /// </summary>
        public Guid? FactoryId { get; set; }  
        public Guid? ProductionSolutionConfigId { get; set; }  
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
