/*
 * Carries paging, sorting, FilterText and one string filter per rule column; it holds no logic and
 * has no validation attributes.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderQuoteRules
{
    public class GetSalesOrderQuoteRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string FormulaName { get; set; }

        public string Formula { get; set; }

        public string Scope { get; set; }

        public string Comment { get; set; }

        public string BindingCell { get; set; }

        public string OrderId { get; set; }
    }
}
