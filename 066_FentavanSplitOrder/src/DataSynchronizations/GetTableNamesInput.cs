/*
 * Carries a table name and a condition string as two unvalidated text inputs.
 */
namespace Fentavan.SplitOrder.DataSynchronizations
{
    public class GetTableNamesInput
    {
        public string TableName { get; set; }
        public string Condition { get; set; }
    }
}
