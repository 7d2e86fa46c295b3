/*
 * Paged, sorted filter for customer statements, inheriting SkipCount, MaxResultCount and Sorting.
 * It holds a free-text filter, text fields, a date range and a Min/Max pair for each decimal
 * column of CustomerStatementDto. Every member is nullable or a string, so each one can be left
 * unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CustomerStatements
{
    public class GetCustomerStatementsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CustomerCode { get; set; }

        /// <summary>
        /// The Min and Max bounds are independent nullable values, so a caller can set one, both or
        /// neither.
        /// </summary>
        public DateTime? StatementDateMin { get; set; }

        public DateTime? StatementDateMax { get; set; }

        public string BillingType { get; set; }

        /// <summary>
        /// Each money column gets its own pair of nullable decimal bounds, even though the matching
        /// amounts on CustomerStatementDto are non-nullable.
        /// </summary>
        public decimal? InitialBalanceTaxMin { get; set; }

        public decimal? InitialBalanceTaxMax { get; set; }

        public decimal? SheetMetalNoTaxMin { get; set; }

        public decimal? SheetMetalNoTaxMax { get; set; }

        public decimal? HardwareNoTaxMin { get; set; }

        public decimal? HardwareNoTaxMax { get; set; }

        public decimal? FreightNoTaxMin { get; set; }

        public decimal? FreightNoTaxMax { get; set; }

        public decimal? OtherAdditionalItemsNoTaxMin { get; set; }

        public decimal? OtherAdditionalItemsNoTaxMax { get; set; }

        public decimal? FivePercentTaxMin { get; set; }

        public decimal? FivePercentTaxMax { get; set; }

        public decimal? IncreasedMoneyMin { get; set; }

        public decimal? IncreasedMoneyMax { get; set; }

        public decimal? CancelOrderMoneyMin { get; set; }

        public decimal? CancelOrderMoneyMax { get; set; }

        public decimal? FinancialDiscountMin { get; set; }

        public decimal? FinancialDiscountMax { get; set; }

        public decimal? OtherDiscountMin { get; set; }

        public decimal? OtherDiscountMax { get; set; }

        public decimal? CurrentMoneyMin { get; set; }

        public decimal? CurrentMoneyMax { get; set; }

        public decimal? CurrentDecreaseMoneyMin { get; set; }

        public decimal? CurrentDecreaseMoneyMax { get; set; }

        public decimal? FinalalanceMin { get; set; }

        public decimal? FinalalanceMax { get; set; }

        /// <summary>
        /// Info1 to Info5 are plain strings, so null means that text filter was not supplied.
        /// </summary>
        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        /// <summary>
        /// The Number columns get Min/Max pairs like the money columns, and these bounds are
        /// nullable too.
        /// </summary>
        public decimal? Number1Min { get; set; }

        public decimal? Number1Max { get; set; }

        public decimal? Number2Min { get; set; }

        public decimal? Number2Max { get; set; }

        public decimal? Number3Min { get; set; }

        public decimal? Number3Max { get; set; }

        public decimal? Number4Min { get; set; }

        public decimal? Number4Max { get; set; }

        public decimal? Number5Min { get; set; }

        public decimal? Number5Max { get; set; }
    }
}
