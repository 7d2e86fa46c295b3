/*
 * Length limits for batch stacking records and a default sort by Stapelld ascending; fourteen of
 * the sixteen text limits are 255.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchStackings
{
	public static class ProductionBatchStackingConsts
	{
		private const string DefaultSorting = "{0}Stapelld asc";

		public const int StapelldMaxLength = 255;

		public const int IdentoummerMaxLength = 255;

		public const int MaterialMaxLength = 255;

		public const int DekorMaxLength = 255;

		public const int LaufMaxLength = 255;

		public const int PlanMaxLength = 255;

		public const int AuftragsnrMaxLength = 255;

		public const int LieferantMaxLength = 255;

		public const int BestellposMaxLength = 255;

		public const int BestellorMaxLength = 255;

		public const int PlatzInfoMaxLength = 255;

		public const int ErrorTextMaxLength = 255;

		public const int VorauslagerJobIdMaxLength = 255;

		public const int EtikettldMaxLength = 255;

		/// <summary>
		/// PlanNo and Wono break the 255 pattern at 100 and 30, matching PlanNo in batch details
		/// and Wono in work orders.
		/// </summary>
		public const int PlanNoMaxLength = 100;

		public const int WonoMaxLength = 30;
		/// <summary>
		/// True gives "ProductionBatchStacking.Stapelld asc"; false gives "Stapelld asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionBatchStacking." : string.Empty);
		}
	}
}
