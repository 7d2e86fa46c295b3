/*
 * Length limits for solution order water number records and a default sort on OrderId ascending.
 */
namespace Fentavan.ProductionScheduling.SolutionOrderWaterNumbers
{
	public static class SolutionOrderWaterNumberConsts
	{
		private const string DefaultSorting = "{0}OrderId asc";

		public const int OrderIdMaxLength = 50;

		public const int DaySerialNumberMaxLength = 20;
		/// <summary>
		/// True yields "SolutionOrderWaterNumber.OrderId asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "SolutionOrderWaterNumber." : string.Empty);
		}
	}
}
