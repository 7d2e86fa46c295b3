/*
 * Holds the groove name length limit and builds the default sort on GrooveDE ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms
{
    public static class EngineerEdgeGrooveProgramConsts
    {
        private const string DefaultSorting = "{0}GrooveDE asc";

        public const int GrooveNameMaxLength = 10;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "EngineerEdgeGrooveProgram.GrooveDE asc".
            return string.Format(DefaultSorting, withEntityName ? "EngineerEdgeGrooveProgram." : string.Empty);
        }
    }
}
