/*
 * Length limits for sort package optimization log detail fields, with a default sort on OrderId
 * ascending.
 */
namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogDetails
{
	public static class SortPackageOptimizationLogDetailConsts
	{
		private const string DefaultSorting = "{0}OrderId asc";

		public const int UPIMaxLength = 100;

		/// <summary>
		/// Info1 through Info10 all allow 100, unlike the 80 used for Info fields in the batch
		/// detail part constants.
		/// </summary>
		public const int Info1MaxLength = 100;

		public const int Info2MaxLength = 100;

		public const int Info3MaxLength = 100;

		public const int Info4MaxLength = 100;

		public const int Info5MaxLength = 100;

		public const int Info6MaxLength = 100;

		public const int Info7MaxLength = 100;

		public const int Info8MaxLength = 100;

		public const int Info9MaxLength = 100;

		public const int Info10MaxLength = 100;

		public const int TrayCodeMaxLength = 20;
		/// <summary>
		/// True gives "SortPackageOptimizationLogDetail.OrderId asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "SortPackageOptimizationLogDetail." : string.Empty);
		}
	}
}
