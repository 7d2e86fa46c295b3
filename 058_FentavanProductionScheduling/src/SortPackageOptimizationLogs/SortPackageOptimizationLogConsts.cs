/*
 * Length limits for sort package optimization log order ids and exception messages, sorted by
 * OrderId ascending by default.
 */
namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogs
{
	public static class SortPackageOptimizationLogConsts
	{
		private const string DefaultSorting = "{0}OrderId asc";

		public const int OrderIdMaxLength = 100;

		public const int ExceptionMsgMaxLength = 500;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "SortPackageOptimizationLog." : string.Empty);
		}
	}
}
