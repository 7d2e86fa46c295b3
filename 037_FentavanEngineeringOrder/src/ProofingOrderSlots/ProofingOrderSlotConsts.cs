/*
 * Holds slot string limits, with GrooveORTYPE and GrooveSurface capped at 2 characters. The
 * default sort is by GrooveDE ascending, for example "ProofingOrderSlot.GrooveDE asc" when the
 * entity name is requested.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderSlots
{
    public static class ProofingOrderSlotConsts
    {
        private const string DefaultSorting = "{0}GrooveDE asc";
        public const int GrooveORTYPEMaxLength = 2;
        public const int GrooveSurfaceMaxLength = 2;
        public const int GroovingCodeMaxLength = 50;
        public const int Info1MaxLength = 50;
        public const int Info2MaxLength = 50;
        public const int OrderIdMaxLength = 30;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderSlot." : string.Empty);
        }
    }
}
