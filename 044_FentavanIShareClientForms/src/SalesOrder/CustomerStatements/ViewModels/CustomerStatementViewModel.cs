/*
 * Holds one customer statement row that Reload fills with IObjectMapper from CustomerStatementDto
 * and binds to the grid.
 */
using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.CustomerStatements.ViewModels
{
    /// <summary>
    /// A customer's statement of one period, as the server's statement record.
    /// </summary>
    public class CustomerStatementViewModel
    {
        /// <summary>
        /// Sent to DeleteAsync when this row is focused and deletion is confirmed.
        /// </summary>
        public Guid Id { get; set; }
        public string CustomerCode { get; set; }
        /// <summary>
        /// Nullable, so a statement with no date still maps and binds.
        /// </summary>
        public DateTime? StatementDate { get; set; }
        public string BillingType { get; set; }
        public decimal InitialBalanceTax { get; set; }
        public decimal SheetMetalNoTax { get; set; }
        public decimal HardwareNoTax { get; set; }
        public decimal FreightNoTax { get; set; }
        public decimal OtherAdditionalItemsNoTax { get; set; }
        public decimal FivePercentTax { get; set; }
        public decimal IncreasedMoney { get; set; }
        public decimal CancelOrderMoney { get; set; }
        public decimal FinancialDiscount { get; set; }
        public decimal OtherDiscount { get; set; }
        public decimal CurrentMoney { get; set; }
        public decimal CurrentDecreaseMoney { get; set; }
        public decimal Finalalance { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        /// <summary>
        /// Number1 to Number5 are nullable, unlike the money fields above, so a missing value stays
        /// null instead of 0.
        /// </summary>
        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }
    }
}
