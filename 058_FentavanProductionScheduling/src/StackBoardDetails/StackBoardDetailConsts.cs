/*
 * Length limits for stack board detail fields and a default sort on Matname ascending. All of them
 * are 255 except RunNo, which allows 100.
 */
namespace Fentavan.ProductionScheduling.StackBoardDetails
{
	public static class StackBoardDetailConsts
	{
		private const string DefaultSorting = "{0}Matname asc";

		public const int MatnameMaxLength = 255;

		public const int MatIDMaxLength = 255;

		public const int RunNoMaxLength = 100;

		public const int StackIDMaxLength = 255;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "StackBoardDetail." : string.Empty);
		}
	}
}
