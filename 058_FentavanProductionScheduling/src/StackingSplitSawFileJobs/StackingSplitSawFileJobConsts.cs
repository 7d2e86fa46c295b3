/*
 * Length limits for stacking split saw file jobs and a default sort on StackID ascending.
 */
namespace Fentavan.ProductionScheduling.StackingSplitSawFileJobs
{
	public static class StackingSplitSawFileJobConsts
	{
		private const string DefaultSorting = "{0}StackID asc";

		/// <summary>
		/// StackID allows 150 here but 255 in the stack board detail constants.
		/// </summary>
		public const int StackIDMaxLength = 150;

		public const int RunNoMaxLength = 150;

		public const int PlanNoMaxLength = 100;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "StackingSplitSawFileJob." : string.Empty);
		}
	}
}
