/*
 * Update input for a customer statement that mirrors the read model's fields with limits.
 * CustomerCode and BillingType are capped at 50 characters, Info1 at 200 and Info2 to Info5 at
 * 100.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CustomerStatements
{
    public class CustomerStatementUpdateDto
    {
        [StringLength(50)]
        public string CustomerCode { get; set; }

        public DateTime? StatementDate { get; set; }

        [StringLength(50)]
        public string BillingType { get; set; }

        /// <summary>
        /// [Required] only rejects null, so on a non-nullable decimal it never fails. An amount the
        /// caller leaves out stays at its default of 0.
        /// </summary>
        [Required]
        public decimal InitialBalanceTax { get; set; }

        [Required]
        public decimal SheetMetalNoTax { get; set; }

        [Required]
        public decimal HardwareNoTax { get; set; }

        [Required]
        public decimal FreightNoTax { get; set; }

        [Required]
        public decimal OtherAdditionalItemsNoTax { get; set; }

        [Required]
        public decimal FivePercentTax { get; set; }

        [Required]
        public decimal IncreasedMoney { get; set; }

        [Required]
        public decimal CancelOrderMoney { get; set; }

        [Required]
        public decimal FinancialDiscount { get; set; }

        [Required]
        public decimal OtherDiscount { get; set; }

        [Required]
        public decimal CurrentMoney { get; set; }

        [Required]
        public decimal CurrentDecreaseMoney { get; set; }

        [Required]
        public decimal Finalalance { get; set; }

        [StringLength(200)]
        public string Info1 { get; set; }

        [StringLength(100)]
        public string Info2 { get; set; }

        [StringLength(100)]
        public string Info3 { get; set; }

        [StringLength(100)]
        public string Info4 { get; set; }

        [StringLength(100)]
        public string Info5 { get; set; }

        /// <summary>
        /// Number1 to Number5 are nullable and carry no validation, so null and any decimal value
        /// are accepted.
        /// </summary>
        public decimal? Number1 { get; set; }

        public decimal? Number2 { get; set; }

        public decimal? Number3 { get; set; }

        public decimal? Number4 { get; set; }

        public decimal? Number5 { get; set; }
    }
}
