/*
 * Carries paging, sorting and optional text and link criteria for listing production solution
 * config details.
 */
using System;  
using Volo.Abp.Application.Dtos;  
using Volo.Abp.MultiTenancy;  

namespace Fentavan.SplitOrder.ProductionSolutionConfigDetails  
{  
    public class GetProductionSolutionConfigDetailsInput : PagedAndSortedResultRequestDto  
    {  
        public string FilterText { get; set; }  
        public string FCode { get; set; }  
        public string FName { get; set; }  

        public Guid? FactoryId { get; set; }  
        public Guid? ProductionSolutionConfigId { get; set; }  
        /// <summary>
        /// Unlike the nullable Guid criteria, this bool cannot be left unset and defaults to false.
        /// </summary>
        public bool IsMatchSilo { get; set; }  
    }  
}  
