/*
 * Length limits for solution saw picture browse fields and a default sort on SolutionNo ascending.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses
{
	public static class ProductionSolutionSawPictureBrowseConsts
	{
		private const string DefaultSorting = "{0}SolutionNo asc";

		public const int SolutionNoMaxLength = 30;

		public const int MaterialCodeMaxLength = 200;

		/// <summary>
		/// MaterialCode and SawInformation share 200; OptParameter and SawParameter share 30, as in
		/// the batch browse constants.
		/// </summary>
		public const int SawInformationMaxLength = 200;

		public const int OptParameterMaxLength = 30;

		public const int SawParameterMaxLength = 30;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionSawPictureBrowse." : string.Empty);
		}
	}
}
