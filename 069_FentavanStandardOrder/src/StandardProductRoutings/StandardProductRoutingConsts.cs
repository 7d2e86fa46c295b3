/*
 * Supplies two code length limits and a default sort clause, by SequenceNo, for
 * StandardProductRouting data.
 */
namespace Fentavan.StandardOrder.StandardProductRoutings
{
    public static class StandardProductRoutingConsts
    {
        private const string DefaultSorting = "{0}SequenceNo asc";
    
        public const int OperationCodeMaxLength = 20;
        public const int QuantitativeDataCodeMaxLength = 20;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "StandardProductRouting.SequenceNo asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardProductRouting." : string.Empty);
        }
    }
}
