/*
 * Carries one order id and a list of barcodes for a lookup by barcode within that order.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.ItemDetailTransforms
{
    public class GetListByBarcodesInput
    {
        public string OrderId { get; set; }

        public List<string> Barcodes { get; set; }
    }
}
