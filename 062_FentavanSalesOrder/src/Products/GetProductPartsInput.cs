/*
 * Paged, sorted request for the parts that belong to the product named by ProductId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Products
{
    /// <summary>
    /// 产品组件查询条件
    /// </summary>
    public class GetProductPartsInput : PagedAndSortedResultRequestDto
    {
        public Guid ProductId { get; set; }
    }
}
