/*
 * Query parameters for paging, sorting and filtering quote types by text, code, name, remark,
 * group field, expression, compute type and header names.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Fentavan.SplitOrder.QuoteTypes
{
    public class GetQuoteTypesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string QuoteTypeCode { get; set; }
        public string QuoteTypeName { get; set; }
        public string Remark { get; set; }
        public string GroupField { get; set; }
        public string QuoteTypeExpression { get; set; }
        /// <summary>
        /// Nullable, so the compute-type criterion can be left unset, unlike the required enum on
        /// create and update.
        /// </summary>
        public QuoteComputeType? QuoteComputeType { get; set; }
        public string QuoteHeaderName { get; set; }
        public string QuoteResultHeaderName { get; set; }
    }
}
