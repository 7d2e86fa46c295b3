/*
 * Limits Excel template remarks to 200 characters and builds a default sort that orders by
 * OrderType ascending.
 */
namespace Fentavan.BasicSetup.IXExcelTemplates
{
    public static class IXExcelTemplateConsts
    {
        private const string DefaultSorting = "{0}OrderType asc";

        public const int RemarkMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "IXExcelTemplate." : string.Empty);
        }
    }
}
