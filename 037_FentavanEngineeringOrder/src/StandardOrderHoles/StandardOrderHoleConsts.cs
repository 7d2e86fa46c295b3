/*
 * Maximum string lengths for standard order holes, with a default sort ascending by DE. ORTYPE is
 * limited to 2 characters.
 */
namespace Fentavan.EngineeringOrder.StandardOrderHoles
{
    public static class StandardOrderHoleConsts
    {
        private const string DefaultSorting = "{0}DE asc";
        public const int Info1MaxLength = 50;
        public const int Info2MaxLength = 50;
        public const int Name1MaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int ORTYPEMaxLength = 2;
        public const int WgNameMaxLength = 50;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderHole.DE asc, and passing false yields DE asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderHole." : string.Empty);
        }

    }
}
