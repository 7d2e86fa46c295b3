/*
 * Paged, sorted query for one customer's measurement records. SkipCount, MaxResultCount and
 * Sorting come from PagedAndSortedResultRequestDto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersMeasures.Dtos
{
    public class GetCustomersMeasuresInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }
    }
}
