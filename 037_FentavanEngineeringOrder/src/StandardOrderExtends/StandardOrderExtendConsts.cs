/*
 * Maximum string lengths for standard order extensions. Every colour field allows 80 characters
 * and OrderId allows 30.
 */
namespace Fentavan.EngineeringOrder.StandardOrderExtends
{
    public static class StandardOrderExtendConsts
    {
        private const string DefaultSorting = "{0}EdgeColour1 asc";
        public const int EdgeColour1MaxLength = 80;
        public const int EdgeColour2MaxLength = 80;
        public const int MatColour1MaxLength = 80;
        public const int MatColour2MaxLength = 80;
        public const int MatColour3MaxLength = 80;
        public const int MatColour4MaxLength = 80;
        public const int MatColour5MaxLength = 80;
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderExtend.EdgeColour1 asc, and passing false yields
            // EdgeColour1 asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderExtend." : string.Empty);
        }

    }
}
