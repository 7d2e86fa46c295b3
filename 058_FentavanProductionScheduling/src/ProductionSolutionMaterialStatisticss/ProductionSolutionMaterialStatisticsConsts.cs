/*
 * Length limits for solution material statistics and a default sort on SolutionNo ascending. They
 * mirror the batch material statistics limits apart from SolutionNo.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss
{
	public static class ProductionSolutionMaterialStatisticsConsts
	{
		private const string DefaultSorting = "{0}SolutionNo asc";

		public const int SolutionNoMaxLength = 30;

		public const int OrderIdMaxLength = 30;

		public const int MaterialNameMaxLength = 255;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionMaterialStatistics." : string.Empty);
		}
	}
}
