/*
 * Limits board code to 50 and handler to 256 characters; the default order is BoardsCode
 * ascending.
 */
namespace Fentavan.Optimization.OffcutInventoryLogs
{
    public static class OffcutInventoryLogConsts
    {
        private const string DefaultSorting = "{0}BoardsCode asc";

        public const int BoardsCodeMaxLength = 50;
        public const int HandlerMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "OffcutInventoryLog.BoardsCode asc".
            return string.Format(DefaultSorting, withEntityName ? "OffcutInventoryLog." : string.Empty);
        }
    }
}
