/*
 * Length limits for batch detail fields and a default sort by PlanNo ascending; BatchOrderColour1
 * to BatchOrderColour5 all share 80.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchDetails
{
	public static class ProductionBatchDetailConsts
	{
		private const string DefaultSorting = "{0}PlanNo asc";

		public const int PlanNoMaxLength = 100;

		public const int SingleMaxLength = 20;

		public const int SubSingleMaxLength = 20;

		public const int BatchOrderColour1MaxLength = 80;

		public const int BatchOrderColour2MaxLength = 80;

		public const int BatchOrderColour3MaxLength = 80;

		public const int BatchOrderColour4MaxLength = 80;

		public const int BatchOrderColour5MaxLength = 80;

		public const int OrderIdMaxLength = 100;
		/// <summary>
		/// With withEntityName true this returns "ProductionBatchDetail.PlanNo asc", otherwise
		/// "PlanNo asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionBatchDetail." : string.Empty);
		}
	}
}
