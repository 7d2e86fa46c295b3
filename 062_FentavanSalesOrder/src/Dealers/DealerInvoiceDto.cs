/*
 * Returns a dealer's invoice details with its Id: dealer name and code, plus tax ID, taxpayer,
 * bank account, issuing bank, phone and address.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Dealers
{
    public class DealerInvoiceDto : EntityDto<Guid>
    {

        public virtual string DealerName { get; set; }
        public virtual string DealerCode { get; set; }
        public virtual string TaxId { get;  set; }
        public virtual string TaxPayer { get; set; }
        public virtual string BankAccount { get; set; }
        public virtual string IssuingBank { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Address { get; set; }
        /// <summary>
        /// Type is a plain int rather than an enum.
        /// </summary>
        public int Type { get; set; }

    }
}
