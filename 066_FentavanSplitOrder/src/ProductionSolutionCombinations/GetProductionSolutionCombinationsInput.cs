/*
 * Carries paging, sorting and two optional text criteria for listing production solution
 * combinations; any criterion left unset stays null.
 */
using Volo.Abp.Application.Dtos;  
using Volo.Abp.MultiTenancy;  

namespace Fentavan.SplitOrder.ProductionSolutionCombinations  
{  
    public class GetProductionSolutionCombinationsInput : PagedAndSortedResultRequestDto  
    {  
        public string FilterText { get; set; }  
        public string CombinationCode { get; set; } 
    }  
}  
