using System;
using Fentavan.Warehouse.BaseMateriel;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.MaterialRequisitionOrderDetail
{
    /// <summary>
    /// One line of a material requisition order: the material, its quantities in both units, price,
    /// size and how it goes out of stock.
    /// </summary>
    public class MaterialRequisitionOrderDetailDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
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
        public string Specifications { get; set; }
        public OutboundMode OutboundMode { get; set; }
        public decimal OutBoundCnt { get; set; }
        public Guid? StockDetailId { get; set; }
    }
}
