/*
 * Caps the Single field of EngineerOrderSubOrderNo at 10 characters and sorts by Single ascending
 * by default.
 */
namespace Fentavan.EngineeringOrder.EngineerOrderSubOrderNos
{
    public static class EngineerOrderSubOrderNoConsts
    {
        private const string DefaultSorting = "{0}Single asc";
        /// <summary>
        /// This is half the 20 that the batch and solution detail classes allow for Single.
        /// </summary>
        public const int SingleMaxLength = 10;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderSubOrderNo." : string.Empty);
        }
    }
}
