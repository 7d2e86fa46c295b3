/*
 * Supplies length limits and a default sort clause for SWExcelTemplateDetail data.
 */
namespace Fentavan.StandardOrder.SWExcelTemplateDetails
{
    public static class SWExcelTemplateDetailConsts
    {
        private const string DefaultSorting = "{0}DefaultValue asc";
    
        public const int DefaultValueMaxLength = 200;
        public const int EntityNameMaxLength = 200;
        public const int PropertyNameMaxLength = 200;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "SWExcelTemplateDetail.DefaultValue asc"; false yields "DefaultValue
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "SWExcelTemplateDetail." : string.Empty);
        }
    }
}
