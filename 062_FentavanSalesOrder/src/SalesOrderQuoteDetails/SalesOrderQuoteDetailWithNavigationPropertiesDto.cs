/*
 * Pairs one quote detail with its parent quote in a single result; both properties are references
 * and stay null until set.
 */
namespace Fentavan.SalesOrder.SalesOrderQuoteDetails
{
    public class SalesOrderQuoteDetailWithNavigationPropertiesDto
    {
        public SalesOrderQuoteDetailDto SalesOrderQuoteDetail { get; set; }

        public Fentavan.SalesOrder.SalesOrderQuotes.SalesOrderQuoteDto SalesOrderQuote { get; set; }
    }
}
