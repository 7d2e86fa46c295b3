/*
 * Carries a column's name together with its data type as text.
 */
namespace Fentavan.SplitOrder.QuoteTypes
{
    public class QuoteTypeDataSourceDto
    {
        public string ColumnName { get; set; }
        public string DataType { get; set; }
    }
}
