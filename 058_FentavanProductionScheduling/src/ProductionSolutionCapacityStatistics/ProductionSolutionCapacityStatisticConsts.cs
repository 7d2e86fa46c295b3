/*
 * Length limits for solution capacity statistics and a default sort on SolutionNo ascending.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics
{
	public static class ProductionSolutionCapacityStatisticConsts
	{
		private const string DefaultSorting = "{0}SolutionNo asc";

		/// <summary>
		/// SolutionNo allows 40 here and in work orders, but 30 in the other ProductionSolution
		/// constants.
		/// </summary>
		public const int SolutionNoMaxLength = 40;

		public const int OrderIdMaxLength = 30;

		public const int OPCodeMaxLength = 20;

		public const int OPNameMaxLength = 150;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionCapacityStatistic." : string.Empty);
		}
	}
}
