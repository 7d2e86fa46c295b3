/*
 * Input for creating a production solution combination; the code must be non-blank and at most 500
 * characters, while the name has no attributes and so is unchecked.
 */
using Volo.Abp.Validation;  
using System.ComponentModel.DataAnnotations;  
using Volo.Abp.Domain.Entities;  

namespace Fentavan.SplitOrder.ProductionSolutionCombinations  
{  
    public class ProductionSolutionCombinationCreateDto  
    { 
        [Required]  
        [StringLength(500)]  
        public string CombinationCode { get; set; } 
        public virtual string CombinationName { get; set; }
    }  
}  
