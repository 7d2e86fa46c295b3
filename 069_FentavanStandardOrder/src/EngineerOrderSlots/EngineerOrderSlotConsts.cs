/*
 * Gives engineer order slots a default ordering by EndPointFromLength and length limits for their
 * text fields.
 */
namespace Fentavan.StandardOrder.EngineerOrderSlots
{
    public static class EngineerOrderSlotConsts
    {
        private const string DefaultSorting = "{0}EndPointFromLength asc";

        /// <summary>
        /// For example, true yields "EngineerOrderSlot.EndPointFromLength asc" and false drops the
        /// prefix.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderSlot." : string.Empty);
        }

        public const int GrooveORTYPEMaxLength = 2;
        public const int GrooveSurfaceMaxLength = 2;
        public const int GroovingCodeMaxLength = 50;
        public const int Info1MaxLength = 50;
        public const int Info2MaxLength = 50;
        public const int OrderIdMaxLength = 30;
    }
}
