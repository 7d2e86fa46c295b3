/*
 * Supplies the remark length limit and a default sort clause for SWExcelTemplate data.
 */
namespace Fentavan.StandardOrder.SWExcelTemplates
{
    public static class SWExcelTemplateConsts
    {
        private const string DefaultSorting = "{0}IsActive asc";
    
        public const int RemarkMaxLength = 200;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "SWExcelTemplate.IsActive asc"; false gives "IsActive asc".
            return string.Format(DefaultSorting, withEntityName ? "SWExcelTemplate." : string.Empty);
        }
    }
}
