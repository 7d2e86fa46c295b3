using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends
{
    /// <summary>
    /// A proofing order item detail's extension (its barcodes, front and back UPI and row) as the
    /// service returns it.
    /// </summary>
    public class ProofingOrderItemDetailExtendDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string Barcode { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string TopUPI { get; set; }
        public string BackUPI { get; set; }
        public string RowId { get; set; }
        public Guid? ProofingOrderItemDetailId { get; set; }
    }
}
