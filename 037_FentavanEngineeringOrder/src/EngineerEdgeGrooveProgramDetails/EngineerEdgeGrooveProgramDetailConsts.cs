/*
 * Holds the length limits for edge groove program detail fields and builds the default sort on
 * FlipGrooving ascending, with an optional entity-name prefix.
 */
namespace Fentavan.EngineeringOrder.EngineerEdgeGrooveProgramDetails
{
    public static class EngineerEdgeGrooveProgramDetailConsts
    {
        private const string DefaultSorting = "{0}FlipGrooving asc";

        /// <summary>
        /// Each of the three groove surface fields allows two characters.
        /// </summary>
        public const int GrooveSurface1MaxLength = 2;
        public const int GrooveSurface2MaxLength = 2;
        public const int GrooveSurface3MaxLength = 2;
        public const int GroovingProgramMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerEdgeGrooveProgramDetail." : string.Empty);
        }
    }
}
