/*
 * Input for updating a combination, with the same rules as creation: the code must be non-blank
 * and at most 500 characters, and the name is unchecked.
 */
using Volo.Abp.Validation;  
using System.ComponentModel.DataAnnotations;  
using Volo.Abp.Domain.Entities;  

namespace Fentavan.SplitOrder.ProductionSolutionCombinations  
{  
    public class ProductionSolutionCombinationUpdateDto  
    { 
        [Required]  
        [StringLength(500)]  
        public string CombinationCode { get; set; } 
        public virtual string CombinationName { get; set; }
    }  
}  
