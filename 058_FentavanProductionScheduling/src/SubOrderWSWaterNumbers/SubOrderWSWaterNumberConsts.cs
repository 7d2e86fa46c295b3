/*
 * Length limits for SubOrderWSWaterNumber records and a default sort on FactoryId ascending.
 */
namespace Fentavan.ProductionScheduling.SubOrderWSWaterNumbers
{
	public static class SubOrderWSWaterNumberConsts
	{
		private const string DefaultSorting = "{0}FactoryId asc";

		/// <summary>
		/// WSCode allows 50, as in the work order detail and batch detail part constants.
		/// </summary>
		public const int WSCodeMaxLength = 50;

		public const int OrderIdMaxLength = 30;

		public const int DaySerialNumberMaxLength = 20;

		public const int GroupNumberMaxLength = 10;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "SubOrderWSWaterNumber." : string.Empty);
		}
	}
}
