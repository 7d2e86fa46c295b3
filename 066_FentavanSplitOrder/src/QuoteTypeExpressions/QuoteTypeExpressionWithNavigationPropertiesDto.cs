/*
 * Pairs one quote-type expression with the quote type it references through QuoteTypeId.
 */
using Fentavan.SplitOrder.QuoteTypes;

namespace Fentavan.SplitOrder.QuoteTypeExpressions
{
    public class QuoteTypeExpressionWithNavigationPropertiesDto
    {
        public QuoteTypeExpressionDto QuoteTypeExpression { get; set; }

        public QuoteTypeDto QuoteType { get; set; }
    }
}
