/*
 * Holds the FileName limit and builds the ordering text: CreationTime descending, then FileName
 * ascending.
 */
namespace Fentavan.SplitOrder.JsonCheckQueueLogs
{
    public static class JsonCheckQueueLogConsts
    {
        private const string DefaultSorting = "{0}CreationTime desc, {0}FileName asc";
        public const int FileNameMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Both {0} slots get the prefix, for example "JsonCheckQueueLog.CreationTime desc,
            // JsonCheckQueueLog.FileName asc".
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckQueueLog." : string.Empty);
        }
    }
}
