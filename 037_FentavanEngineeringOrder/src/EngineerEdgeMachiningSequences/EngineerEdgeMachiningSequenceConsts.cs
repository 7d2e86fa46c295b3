/*
 * Holds the length limits for edge machining sequence fields and builds the default sort on
 * DrFlipY ascending, with an optional entity-name prefix.
 */
namespace Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences
{
    public static class EngineerEdgeMachiningSequenceConsts
    {
        private const string DefaultSorting = "{0}DrFlipY asc";

        public const int DrFlipYMaxLength = 10;
        /// <summary>
        /// Each of the four edge fields holds a single character.
        /// </summary>
        public const int Edge1MaxLength = 1;
        public const int Edge2MaxLength = 1;
        public const int Edge3MaxLength = 1;
        public const int Edge4MaxLength = 1;
        public const int MachineMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerEdgeMachiningSequence." : string.Empty);
        }
    }
}
