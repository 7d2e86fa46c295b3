/*
 * Pairs one quote-type element with the quote type it references through QuoteTypeId.
 */
using Fentavan.SplitOrder.QuoteTypes;

namespace Fentavan.SplitOrder.QuoteTypeElements
{
    public class QuoteTypeElementWithNavigationPropertiesDto
    {
        public QuoteTypeElementDto QuoteTypeElement { get; set; }

        public QuoteTypeDto QuoteType { get; set; }
    }
}
