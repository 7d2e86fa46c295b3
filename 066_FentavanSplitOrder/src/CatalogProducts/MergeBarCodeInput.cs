/*
 * Carries barcode strings and two Guid ids, Id and ItemId, as one input. Nothing is validated, so
 * any string may be null.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public class MergeBarCodeInput
    {
        public string Barceode { get; set; }

        public string MergeBarCode { get; set; }
        public string Info5 { get; set; }

        public Guid Id { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public Guid ItemId { get; set; }
    }
}
