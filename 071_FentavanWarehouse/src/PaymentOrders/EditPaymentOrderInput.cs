/*
 * Edit request combining the target Id, the payment order's new values and PO numbers.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Warehouse.PaymentOrders
{
    public class EditPaymentOrderInput
    {
        public Guid Id { get; set; }
        public PaymentOrderDto paymentOrderDto { get; set; }
        public List<string> PONumbers { get; set; }
    }
}
