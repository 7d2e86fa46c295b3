/*
 * Length limits for work group fields and a default sort on WGCode ascending.
 */
namespace Fentavan.ProductionScheduling.WorkGroups
{
	public static class WorkGroupConsts
	{
		private const string DefaultSorting = "{0}WGCode asc";

		/// <summary>
		/// A minimum of 1 with a maximum of 20 means an empty WGCode falls outside the range.
		/// </summary>
		public const int WGCodeMinLength = 1;

		public const int WGCodeMaxLength = 20;

		public const int WGNameMaxLength = 150;

		public const int WGLeaderMaxLength = 20;

		public const int TelMaxLength = 30;

		public const int RemarkMaxLength = 250;

		public const int EdgeInfoMaxLength = 2000;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "WorkGroup." : string.Empty);
		}
	}
}
