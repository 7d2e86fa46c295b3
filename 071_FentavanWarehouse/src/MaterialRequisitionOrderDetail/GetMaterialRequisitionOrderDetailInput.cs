/*
 * Query filter for material requisition order details, adding item, quantity, price, dimension and
 * parent-order criteria to ABP's paging and sorting fields.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.Warehouse.MaterialRequisitionOrderDetail
{
    public class GetMaterialRequisitionOrderDetailInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The decimal and Guid criteria are non-nullable, so when omitted they hold their type's
        /// default value rather than null.
        /// </summary>
        public decimal Cnt1 { get; set; }
        public string Unit1 { get; set; }
        public decimal Cnt2 { get; set; }
        public string Unit2 { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Price { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thk { get; set; }
        public Guid MaterialRequisitionOrderId { get; set; }
        /// <summary>
        /// MaterialRequisitionOrderIds can name several parent orders, next to the single
        /// MaterialRequisitionOrderId.
        /// </summary>
        public List<Guid> MaterialRequisitionOrderIds { get; set; }
    }
}
