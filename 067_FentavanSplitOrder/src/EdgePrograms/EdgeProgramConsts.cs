/*
 * Caps MachineNo at 2, MatId at 100 and EdgebandingProgram at 20, the same 20 as
 * EdgebandingProgram1 to 4 in the machine CAM constants, and sorts ascending on MachineNo.
 */
using System;

namespace Fentavan.SplitOrder.EdgePrograms
{
    public static class EdgeProgramConsts
    {
        private const string DefaultSorting = "{0}MachineNo asc";

        public const Int32 MachineNoMaxLength = 2;

        public const Int32 MatIdMaxLength = 100;

        public const Int32 EdgebandingProgramMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EdgeProgram." : string.Empty);
        }
    }
}
