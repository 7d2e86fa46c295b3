/*
 * Length limits for split saw settings and a default sort on IsEnable ascending.
 */
namespace Fentavan.ProductionScheduling.SplitSawSettings
{
	public static class SplitSawSettingConsts
	{
		/// <summary>
		/// Sorts on IsEnable, a field with no length limit in this class.
		/// </summary>
		private const string DefaultSorting = "{0}IsEnable asc";

		public const int OPCodeMaxLength = 20;

		public const int SplitFilePathMaxLength = 255;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "SplitSawSetting." : string.Empty);
		}
	}
}
