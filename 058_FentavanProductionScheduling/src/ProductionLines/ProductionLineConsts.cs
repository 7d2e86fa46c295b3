/*
 * Length limits for the production line code and name, with a default sort on ProductLine
 * ascending.
 */
namespace Fentavan.ProductionScheduling.ProductionLines
{
	public static class ProductionLineConsts
	{
		private const string DefaultSorting = "{0}ProductLine asc";

		public const int ProductLineMaxLength = 20;

		public const int ProductLineNameMaxLength = 150;
		/// <summary>
		/// True prefixes "ProductionLine." to the column.
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionLine." : string.Empty);
		}
	}
}
