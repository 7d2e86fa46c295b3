/*
 * Maximum string lengths for slots, with a default sort ascending by GrooveDE. GrooveORTYPE and
 * GrooveSurface allow only 2 characters.
 */
namespace Fentavan.EngineeringOrder.StandardOrderSlots
{
    public static class StandardOrderSlotConsts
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
            // Passing true yields StandardOrderSlot.GrooveDE asc, and passing false yields
            // GrooveDE asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderSlot." : string.Empty);
        }

    }
}
