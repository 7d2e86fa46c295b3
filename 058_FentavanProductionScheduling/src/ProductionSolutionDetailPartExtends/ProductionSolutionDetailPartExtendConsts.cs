/*
 * Length limits for solution detail part extensions, both 30, and a default sort on SolutionNo
 * ascending.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutionDetailPartExtends
{
	public static class ProductionSolutionDetailPartExtendConsts
	{
		private const string DefaultSorting = "{0}SolutionNo asc";

		public const int SolutionNoMaxLength = 30;

		public const int OrderIdMaxLength = 30;
		/// <summary>
		/// False returns just "SolutionNo asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionDetailPartExtend." : string.Empty);
		}
	}
}
