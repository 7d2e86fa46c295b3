/*
 * Holds the length limits and default sort for form data; with the prefix the order reads
 * "FormData.Name asc", without it "Name asc".
 */
namespace Fentavan.SalesOrder.FormDatas
{
    public static class FormDataConsts
    {
        private const string DefaultSorting = "{0}Name asc";
        public const int NameMaxLength = 64;
        public const int ApiUrlMaxLength = 256;
        public const int RemarkMaxLength = 256;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FormData." : string.Empty);
        }
    }
}
