/*
 * Holds the length limits for edge program fields and builds the default sort on
 * EdgebandingProgram ascending, prefixed by the entity name when asked.
 */
namespace Fentavan.EngineeringOrder.EngineerEdgePrograms
{
    public static class EngineerEdgeProgramConsts
    {
        private const string DefaultSorting = "{0}EdgebandingProgram asc";

        public const int EdgebandingProgramMaxLength = 20;
        public const int MachineNoMaxLength = 2;
        public const int MatIdMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "EngineerEdgeProgram.EdgebandingProgram asc".
            return string.Format(DefaultSorting, withEntityName ? "EngineerEdgeProgram." : string.Empty);
        }
    }
}
