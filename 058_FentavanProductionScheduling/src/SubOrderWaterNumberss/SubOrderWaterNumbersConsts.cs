/*
 * Holds the 10-character Single limit and a default sort on Single ascending.
 */
namespace Fentavan.ProductionScheduling.SubOrderWaterNumberss
{
	public static class SubOrderWaterNumbersConsts
	{
		private const string DefaultSorting = "{0}Single asc";

		public const int SingleMaxLength = 10;
		/// <summary>
		/// True yields "SubOrderWaterNumbers.Single asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "SubOrderWaterNumbers." : string.Empty);
		}
	}
}
