/*
 * Gives abnormal part details a default ordering by Remark and limits for three text fields.
 */
namespace Fentavan.StandardOrder.StandardOrderAbnormalPartDetails
{
    public static class StandardOrderAbnormalPartDetailConsts
    {
        private const string DefaultSorting = "{0}Remark asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderAbnormalPartDetail." : string.Empty);
        }

        /// <summary>
        /// Remark and Description both allow 1000, while DetailCode is held to 20.
        /// </summary>
        public const int RemarkMaxLength = 1000;
        public const int DetailCodeMaxLength = 20;
        public const int DescriptionMaxLength = 1000;
    }
}
