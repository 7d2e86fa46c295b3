/*
 * Holds the saw path length limit and a default sort on BoardThk ascending, a field with no limit
 * here.
 */
namespace Fentavan.ProductionScheduling.StackingSawFileSettings
{
	public static class StackingSawFileSettingConsts
	{
		private const string DefaultSorting = "{0}BoardThk asc";

		public const int SawPathMaxLength = 255;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "StackingSawFileSetting." : string.Empty);
		}
	}
}
