/*
 * Length limits for solution batch browse fields and a default sort on SolutionNo ascending;
 * OptParameter and SawParameter share 30.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses
{
	public static class ProductionSolutionBatchBrowseConsts
	{
		private const string DefaultSorting = "{0}SolutionNo asc";

		public const int SolutionNoMaxLength = 30;

		public const int BatchMaxLength = 100;

		public const int CutFileMaxLength = 100;

		public const int SplitNumberMaxLength = 100;

		public const int OptParameterMaxLength = 30;

		public const int SawParameterMaxLength = 30;
		/// <summary>
		/// True gives "ProductionSolutionBatchBrowse.SolutionNo asc"; false gives "SolutionNo asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionBatchBrowse." : string.Empty);
		}
	}
}
