/*
 * Defines length limits for proofing-order assembly strings and a default sort by CutLeng
 * ascending. The six Groove side fields, the six Hole side fields and SlotGroove share a
 * 1500-character limit, far above the other fields here.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderAssemblies
{
    public static class ProofingOrderAssemblieConsts
    {
        private const string DefaultSorting = "{0}CutLeng asc";
        public const int EdgePathMaxLength = 255;
        public const int GrooveBackMaxLength = 1500;
        public const int GrooveBottomMaxLength = 1500;
        public const int GrooveFrontMaxLength = 1500;
        public const int GrooveLeftMaxLength = 1500;
        public const int GrooveRightMaxLength = 1500;
        public const int GrooveTopMaxLength = 1500;
        public const int HoleBackMaxLength = 1500;
        public const int HoleBottomMaxLength = 1500;
        public const int HoleFrontMaxLength = 1500;
        public const int HoleLeftMaxLength = 1500;
        public const int HoleRightMaxLength = 1500;
        public const int HoleTopMaxLength = 1500;
        public const int OrderIdMaxLength = 30;
        public const int Mirror1MaxLength = 50;
        public const int Mirror2MaxLength = 50;
        public const int DrillProcessMaxLength = 20;
        public const int GrooveInfoMaxLength = 100;
        /// <summary>
        /// HoleInfo allows 500 characters and GrooveInfo 100, much less than the per-side groove
        /// and hole fields.
        /// </summary>
        public const int HoleInfoMaxLength = 500;
        public const int SlotGrooveMaxLength = 1500;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Gives "ProofingOrderAssemblie.CutLeng asc" when withEntityName is true.
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderAssemblie." : string.Empty);
        }
    }
}
