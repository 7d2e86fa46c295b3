/*
 * Holds length limits for the engineer order hole text fields and a default sort clause that
 * orders by Id ascending rather than by any of the limited fields.
 */
namespace Fentavan.StandardOrder.EngineerOrderHoles
{
    public static class EngineerOrderHoleConsts
    {
        private const string DefaultSorting = "{0}Id asc";

        public const int Info1MaxLength = 50;
        public const int Info2MaxLength = 50;
        public const int Name1MaxLength = 50;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// ORTYPE allows only two characters.
        /// </summary>
        public const int ORTYPEMaxLength = 2;
        public const int WgNameMaxLength = 50;


        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderHole." : string.Empty);
        }

    }
}
