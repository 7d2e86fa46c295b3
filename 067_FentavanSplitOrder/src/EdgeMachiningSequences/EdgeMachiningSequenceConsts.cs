/*
 * Sets length limits for edge machining sequence fields and sorts ascending on Orientation, which
 * has no length constant here. Each of Edge1 to Edge4 allows a single character, so any longer
 * value exceeds its limit.
 */
using System;

namespace Fentavan.SplitOrder.EdgeMachiningSequences
{
    public static class EdgeMachiningSequenceConsts
    {
        private const string DefaultSorting = "{0}Orientation asc";

        public const Int32 DrFlipYMaxLength = 10;

        public const Int32 Edge1MaxLength = 1;

        public const Int32 Edge2MaxLength = 1;

        public const Int32 Edge3MaxLength = 1;

        public const Int32 Edge4MaxLength = 1;

        public const Int32 MachineMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EdgeMachiningSequence." : string.Empty);
        }
    }
}
