/*
 * Bundles the fields of a new payment order with a list of PO numbers.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.PaymentOrders
{
    public class CreatePaymentOrderInput
    {
        public PaymentOrderCreateDto PaymentOrderCreateDto { get; set; }
        public List<string> PONumbers { get; set; }
    }
}
