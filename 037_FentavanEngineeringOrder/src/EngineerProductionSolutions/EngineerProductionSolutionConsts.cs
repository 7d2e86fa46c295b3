/*
 * Holds the length limits for production-solution text fields and builds the default sort clause,
 * with or without the entity name in front. GetDefaultSorting is the only way to read the private
 * sort template.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public static class EngineerProductionSolutionConsts
    {
        private const string DefaultSorting = "{0}ApproveDateTime asc";
        public const int HandlerMaxLength = 30;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        public const int SolutionNoMaxLength = 30;
        public const int TotalColour1MaxLength = 80;
        public const int TotalColour2MaxLength = 80;
        public const int TotalColour3MaxLength = 80;
        public const int TotalColour4MaxLength = 80;
        public const int TotalColour5MaxLength = 80;
        public const int BatchPrefixMaxLength = 20;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // With true the result is "EngineerProductionSolution.ApproveDateTime asc". With false
            // it is "ApproveDateTime asc".
            return string.Format(DefaultSorting, withEntityName ? "EngineerProductionSolution." : string.Empty);
        }
    }
}
