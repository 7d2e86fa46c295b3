/*
 * Returned outbound detail item, with Id and audit fields and the create input's members but no
 * validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.OutboundOrderDetailItems
{
    public class OutboundOrderDetailItemDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// The count and measures stay nullable, so readers must allow null for each.
        /// </summary>
        public decimal? Cnt { get; set; }
        public string Code { get; set; }
        public decimal? Length { get; set; }
        public string Name { get; set; }
        public string OutboundOrderNum { get; set; }
        public string PlanNo { get; set; }
        public string Specifications { get; set; }
        public Guid? StockDetailId { get; set; }
        public decimal? Thk { get; set; }
        public string Unit { get; set; }
        public string WHName { get; set; }
        public decimal? Width { get; set; }

        public Guid? OutboundOrderDetailId { get; set; }
    }
}
