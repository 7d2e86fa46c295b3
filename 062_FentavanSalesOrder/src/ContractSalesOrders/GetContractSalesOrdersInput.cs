/*
 * Paged, sorted list request for contract sales orders, restricted to one contract order's Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ContractSalesOrders
{
    public class GetContractSalesOrdersInput : PagedAndSortedResultRequestDto
    {
        [Required]
        public Guid ContractOrderId { get; set; }
    }
}
