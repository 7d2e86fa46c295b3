/*
 * Gives operations a default ordering by OPCode, a fixed table name string and limits of 20 for
 * three code fields.
 */
namespace Fentavan.StandardOrder.StandardOrderOperations
{
    public static class StandardOrderOperationConsts
    {
        private const string DefaultSorting = "{0}OPCode asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "StandardOrderOperation.OPCode asc" and false yields "OPCode asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderOperation." : string.Empty);
        }
        public const string TableName = "T_SolidWood_StandardOrderOperations";
        public const int OPCodeMaxLength = 20;
        public const int OpGroupMaxLength = 20;
        public const int ProductLineMaxLength = 20;
    }
}
