/*
 * Caps each of the nine workpiece fill record fields at 255 characters, including the length,
 * width, quantity and grain fields, and sorts by Runs ascending.
 */
namespace Fentavan.Optimization.WorkPieceFillRecords
{
    public static class WorkPieceFillRecordConsts
    {
        private const string DefaultSorting = "{0}Runs asc";

        public const int RunsMaxLength = 255;
        public const int PatternMaxLength = 255;
        public const int WorkDescriptionMaxLength = 255;
        public const int WorkMaterialMaxLength = 255;
        public const int WorkLengthMaxLength = 255;
        public const int WorkWidthMaxLength = 255;
        public const int WorkQtyMaxLength = 255;
        public const int WorkGrainMaxLength = 255;
        public const int WorkpieceUPIMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With the prefix the clause is "WorkPieceFillRecord.Runs asc", otherwise "Runs asc".
            return string.Format(DefaultSorting, withEntityName ? "WorkPieceFillRecord." : string.Empty);
        }
    }
}
