/*
 * Pairs a SQL text with a connection string.
 */
namespace Fentavan.SplitOrder.QuoteTypes
{
    public class QuoteTypeDataSourceInput
    {
        public string Sql { get; set; }
        public string ConnectionString { get; set; }
    }

}
