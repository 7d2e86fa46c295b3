/*
 * Caps the entity name, property name and default value of Excel template details at 200
 * characters each, and builds a default sort that orders by EntityName.
 */
namespace Fentavan.BasicSetup.IXExcelTemplateDetails
{
    public static class IXExcelTemplateDetailConsts
    {
        private const string DefaultSorting = "{0}EntityName asc";

        public const int EntityNameMaxLength = 200;

        public const int PropertyNameMaxLength = 200;

        public const int DefaultValueMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "IXExcelTemplateDetail.EntityName asc".
            return string.Format(DefaultSorting, withEntityName ? "IXExcelTemplateDetail." : string.Empty);
        }
    }
}
