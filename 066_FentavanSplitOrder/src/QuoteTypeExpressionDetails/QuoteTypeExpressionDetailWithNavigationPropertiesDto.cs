/*
 * Pairs one expression detail with the quote-type expression it references through
 * QuoteTypeExpressionId.
 */
using Fentavan.SplitOrder.QuoteTypeExpressions;

namespace Fentavan.SplitOrder.QuoteTypeExpressionDetails
{
    public class QuoteTypeExpressionDetailWithNavigationPropertiesDto
    {
        public QuoteTypeExpressionDetailDto QuoteTypeExpressionDetail { get; set; }

        public QuoteTypeExpressionDto QuoteTypeExpression { get; set; }
    }
}
