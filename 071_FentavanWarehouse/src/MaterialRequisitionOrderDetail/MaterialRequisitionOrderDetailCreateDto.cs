using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Warehouse.BaseMateriel;

namespace Fentavan.Warehouse.MaterialRequisitionOrderDetail
{
    /// <summary>
    /// Create input for one requisition line: the fields and limits of the update input (code and
    /// name as MaterialRequisitionOrderDetailConsts).
    /// </summary>
    public class MaterialRequisitionOrderDetailCreateDto
    {
        public string OrderId { get; set; }
        [Required]
        [StringLength(MaterialRequisitionOrderDetailConsts.MaterialRequisitionOrderDetailCodeMaxLength, MinimumLength = MaterialRequisitionOrderDetailConsts.MaterialRequisitionOrderDetailCodeMinLength)]
        public string Code { get; set; }
        [Required]
        [StringLength(MaterialRequisitionOrderDetailConsts.MaterialRequisitionOrderDetailNameMaxLength, MinimumLength = MaterialRequisitionOrderDetailConsts.MaterialRequisitionOrderDetailNameMinLength)]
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
        [StringLength(150)]
        public string Specifications { get; set; }
        public OutboundMode OutboundMode { get; set; }
        public decimal OutBoundCnt { get; set; }
        public Guid? StockDetailId { get; set; }
    }
}
