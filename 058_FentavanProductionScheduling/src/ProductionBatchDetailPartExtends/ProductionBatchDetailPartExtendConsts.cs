/*
 * Holds length limits for batch detail part extension fields and the default PlanNo ascending
 * sort.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchDetailPartExtends
{
	public static class ProductionBatchDetailPartExtendConsts
	{
		private const string DefaultSorting = "{0}PlanNo asc";

		public const int PlanNoMaxLength = 100;

		public const int OrderIdMaxLength = 30;
		/// <summary>
		/// True gives "ProductionBatchDetailPartExtend.PlanNo asc"; false gives "PlanNo asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionBatchDetailPartExtend." : string.Empty);
		}
	}
}
