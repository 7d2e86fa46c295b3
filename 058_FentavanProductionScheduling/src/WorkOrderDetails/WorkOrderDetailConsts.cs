/*
 * Length limits for work order detail fields and a default sort on Wono ascending. Many part
 * fields repeat the batch detail part limits, such as DetailName 255, Matname 100, Routing 500 and
 * the three barcodes at 32.
 */
namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
	public static class WorkOrderDetailConsts
	{
		private const string DefaultSorting = "{0}Wono asc";

		public const int WonoMaxLength = 30;

		public const int OrderIdMaxLength = 30;

		public const int LastOPCodeMaxLength = 20;

		public const int NextOPCodeMaxLength = 20;

		public const int HandlerMaxLength = 30;

		public const int OperatePeopleMaxLength = 100;

		public const int RetractHandlerMaxLength = 100;

		public const int ScanTypeMaxLength = 50;

		/// <summary>
		/// Upi allows 32 here against 40 for UPI in the part constants.
		/// </summary>
		public const int UpiMaxLength = 32;

		public const int DetailNameMaxLength = 255;

		public const int MatnameMaxLength = 100;

		public const int PlanNoMaxLength = 100;

		public const int MatgridMaxLength = 50;

		public const int CncBarcode1MaxLength = 32;

		public const int CncBarcode2MaxLength = 32;

		public const int BarcodeMaxLength = 32;

		public const int RoutingMaxLength = 500;

		/// <summary>
		/// Prf1 to Prf4 allow 32, while the Prfid and Prfname fields in the part constants allow
		/// 100.
		/// </summary>
		public const int Prf1MaxLength = 32;

		public const int Prf2MaxLength = 32;

		public const int Prf3MaxLength = 32;

		public const int Prf4MaxLength = 32;

		/// <summary>
		/// Matid allows 50 here but 100 in the part constants.
		/// </summary>
		public const int MatidMaxLength = 50;

		public const int CurrentOPCodeMaxLength = 20;

		public const int ProductNameMaxLength = 30;

		public const int WSCodeMaxLength = 50;

		public const int SpecialProcessMaxLength = 500;

		public const int CustomerMaxLength = 80;

		public const int SalesOrderNoMaxLength = 30;

		public const int OrderExtendInfoMaxLength = 200;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "WorkOrderDetail." : string.Empty);
		}
	}
}
