/*
 * Supplies length limits for proofing-order extension strings and a default sort by EdgeColour1
 * ascending. The two edge colour fields and the five material colour fields all allow 80
 * characters.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderExtends
{
    public static class ProofingOrderExtendConsts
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
        public const int OrderNumberMaxLength = 80;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields "ProofingOrderExtend.EdgeColour1 asc".
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderExtend." : string.Empty);
        }
    }
}
