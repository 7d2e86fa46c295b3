/*
 * Length limits for abnormal part fields, with Handler ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.AbnormalParts
{
    public static class AbnormalPartConsts
    {
        private const string DefaultSorting = "{0}Handler asc";

        public const int HandlerMaxLength = 256;
        public const int DescriptionMaxLength = 500;
        public const int SupplementNoMaxLength = 50;
        public const int FCodeMaxLength = 20;

        /// <summary>
        /// True yields "AbnormalPart.Handler asc", and false yields "Handler asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "AbnormalPart." : string.Empty);
        }
    }
}
