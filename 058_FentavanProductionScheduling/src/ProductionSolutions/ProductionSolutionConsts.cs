/*
 * Length limits for production solution header fields and a default sort on SolutionNo ascending;
 * TotalColour1 to TotalColour5 all share 80.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutions
{
	public static class ProductionSolutionConsts
	{
		private const string DefaultSorting = "{0}SolutionNo asc";

		public const int SolutionNoMaxLength = 30;

		public const int HandlerMaxLength = 30;

		public const int TotalColour1MaxLength = 80;

		public const int TotalColour2MaxLength = 80;

		public const int TotalColour3MaxLength = 80;

		public const int TotalColour4MaxLength = 80;

		public const int TotalColour5MaxLength = 80;

		/// <summary>
		/// SolutionConfigCode at 40 and SolutionConfigName at 50 match the same pair in the work
		/// order constants.
		/// </summary>
		public const int SolutionConfigCodeMaxLength = 40;

		public const int SolutionConfigNameMaxLength = 50;

		public const int BatchPrefixMaxLength = 20;

		public const int SolutionTeamMaxLength = 50;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionSolution." : string.Empty);
		}
	}
}
