using System;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// A proofing order item detail's barcodes from its extension, as the packing scan matches
    /// a scanned code against them.
    /// </summary>
    public class ProofingOrderItemDetailsWithExtends
    {
        public Guid? ProofingOrderItemDetailId { get; set; }
        public string OrderId { get; set; }
        public string Barcode { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string TopUPI { get; set; }
        public string RowId { get; set; }
    }
}
