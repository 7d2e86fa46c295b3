/*
 * Sets the length limits and default sort for form data fields; GetDefaultSorting gives
 * "FormDataField.DisplayName asc" for true and "DisplayName asc" for false.
 */
namespace Fentavan.SalesOrder.FormDataFields
{
    public static class FormDataFieldConsts
    {
        private const string DefaultSorting = "{0}DisplayName asc";
        public const int DisplayNameMaxLength = 64;
        public const int BindNameMaxLength = 128;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FormDataField." : string.Empty);
        }
    }
}
