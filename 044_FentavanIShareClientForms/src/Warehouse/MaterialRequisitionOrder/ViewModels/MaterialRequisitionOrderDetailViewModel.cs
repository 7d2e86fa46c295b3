/*
 * Holds one detail line of a material requisition as plain settable properties, with no logic,
 * validation or computed values, so any consistency between fields is left to the code that fills
 * it.
 */
using Fentavan.Warehouse.BaseMateriel;
using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionOrder.ViewModels
{
    public class MaterialRequisitionOrderDetailViewModel
    {
        public Guid Id { get; set; }
        public string OrderId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal Cnt1 { get; set; }
        public string Unit1 { get; set; }
        public decimal Cnt2 { get; set; }
        public string Unit2 { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Price is stored, not derived: nothing here ties it to UnitPrice or the counts.
        /// </summary>
        public decimal Price { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thk { get; set; }
        public Guid MaterialRequisitionOrderId { get; set; }
        public bool IsAudit { get; set; }
        public string Auditor { get; set; }
        public DateTime AuditDate { get; set; }
        public DateTime CreationTime { get; set; }
        public string Specifications { get; set; }
        public OutboundMode OutboundMode { get; set; }
        public decimal OutBoundCnt { get; set; }
        /// <summary>
        /// StockDetailId and MeasurementValue are the only nullable members. Other value-type
        /// members, when unset, default to zero, false, Guid.Empty or DateTime.MinValue.
        /// </summary>
        public Guid? StockDetailId { get; set; }
        public decimal? MeasurementValue { get; set; }
        public decimal Num { get; set; }
        public decimal Num1 { get; set; }
        public string Info5 { get; set; }


    }
}
