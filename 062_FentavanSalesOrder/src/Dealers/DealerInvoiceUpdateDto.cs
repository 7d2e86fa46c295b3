/*
 * Carries the editable invoice fields without dealer name or code. No attribute validates any
 * value, so nulls and empty strings pass through.
 */
using System;

namespace Fentavan.SalesOrder.Dealers
{
    public class DealerInvoiceUpdateDto
    {
        public virtual string TaxId { get; set; }
        public virtual string TaxPayer { get; set; }
        public virtual string BankAccount { get; set; }
        public virtual string IssuingBank { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Address { get; set; }
        public int Type { get; set; }


    }
}
