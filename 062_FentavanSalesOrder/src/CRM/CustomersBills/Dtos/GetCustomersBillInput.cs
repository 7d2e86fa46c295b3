/*
 * Paged, sorted query for one required customer's bills; the constructor defaults Sorting to
 * newest creation time first.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersBills.Dtos
{
    public class GetCustomersBillInput : PagedAndSortedResultRequestDto
    {
        public GetCustomersBillInput()
        {
            Sorting = "CreationTime desc";
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }
    }
}
