/*
 * Holds the length limits and default sort for field mappings; true gives "FormFieldMapping.Name
 * asc", false gives "Name asc".
 */
namespace Fentavan.SalesOrder.FormFieldMappings
{
    public static class FormFieldMappingConsts
    {
        private const string DefaultSorting = "{0}Name asc";
        public const int NameMaxLength = 64;
        public const int RemarkMaxLength = 256;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FormFieldMapping." : string.Empty);
        }
    }
}
