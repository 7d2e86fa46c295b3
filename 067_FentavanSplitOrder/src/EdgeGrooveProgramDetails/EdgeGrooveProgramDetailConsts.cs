/*
 * Caps the three groove surface fields at two characters and GroovingProgram at 20, and sorts
 * ascending on GrooveDistance1. GroovingProgram matches the 20 used for GroovingProgram1 to 4 in
 * the machine CAM constants.
 */
using System;

namespace Fentavan.SplitOrder.EdgeGrooveProgramDetails
{
    public static class EdgeGrooveProgramDetailConsts
    {
        private const string DefaultSorting = "{0}GrooveDistance1 asc";

        public const Int32 GrooveSurface1MaxLength = 2;

        public const Int32 GrooveSurface2MaxLength = 2;

        public const Int32 GrooveSurface3MaxLength = 2;

        public const Int32 GroovingProgramMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EdgeGrooveProgramDetail." : string.Empty);
        }
    }
}
