/*
 * Read model for a customer statement: an audited Guid entity with a code, a date and a billing
 * type. It also holds a run of decimal money columns, five free-text Info slots and five nullable
 * Number slots.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CustomerStatements
{
    public class CustomerStatementDto : AuditedEntityDto<Guid>
    {
        public string CustomerCode { get; set; }

        /// <summary>
        /// StatementDate is nullable, so a statement can come back without a date.
        /// </summary>
        public DateTime? StatementDate { get; set; }

        public string BillingType { get; set; }

        /// <summary>
        /// The money columns are non-nullable decimals, so each always holds a value, 0 by default.
        /// </summary>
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
        /// Unlike the money columns, Number1 to Number5 can report no value at all.
        /// </summary>
        public decimal? Number1 { get; set; }

        public decimal? Number2 { get; set; }

        public decimal? Number3 { get; set; }

        public decimal? Number4 { get; set; }

        public decimal? Number5 { get; set; }
    }
}
