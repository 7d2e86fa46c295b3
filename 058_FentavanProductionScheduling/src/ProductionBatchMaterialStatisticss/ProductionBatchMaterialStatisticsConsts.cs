/*
 * Length limits for batch material statistics, with a default sort on PlanNo ascending.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss
{
	public static class ProductionBatchMaterialStatisticsConsts
	{
		private const string DefaultSorting = "{0}PlanNo asc";

		public const int PlanNoMaxLength = 100;

		public const int OrderIdMaxLength = 30;

		public const int MaterialNameMaxLength = 255;
		/// <summary>
		/// True yields "ProductionBatchMaterialStatistics.PlanNo asc"; false yields "PlanNo asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionBatchMaterialStatistics." : string.Empty);
		}
	}
}
