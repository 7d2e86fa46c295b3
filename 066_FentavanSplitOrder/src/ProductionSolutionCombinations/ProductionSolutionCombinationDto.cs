/*
 * Output shape for a combination; the audited base adds Id plus creation and last-modification
 * time and user fields.
 */
using System;  
using Volo.Abp.Application.Dtos;  

namespace Fentavan.SplitOrder.ProductionSolutionCombinations  
{  
    public class ProductionSolutionCombinationDto : AuditedEntityDto<Guid>  
    { 
        public string CombinationCode { get; set; } 
        public virtual string CombinationName { get; set; }
    }  
}  
