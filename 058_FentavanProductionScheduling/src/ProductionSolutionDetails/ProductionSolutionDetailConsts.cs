/*
 * Length limits for solution detail fields and a default sort on SolutionNo ascending. Besides
 * maximums it declares a few minimums: Handler and DataAuditor start at 0, and each of Price1 to
 * Price5 starts at 2. Several groups share one value, such as the colour and order info families
 * at 80.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutionDetails
{
	public static class ProductionSolutionDetailConsts
	{
		private const string DefaultSorting = "{0}SolutionNo asc";

		public const int SolutionNoMaxLength = 30;

		public const int SingleMaxLength = 20;

		public const int SubSingleMaxLength = 20;

		public const int SolutionOrderColour1MaxLength = 80;

		public const int SolutionOrderColour2MaxLength = 80;

		public const int SolutionOrderColour3MaxLength = 80;

		public const int SolutionOrderColour4MaxLength = 80;

		public const int SolutionOrderColour5MaxLength = 80;

		/// <summary>
		/// OrderId allows 30, as in the other solution constants.
		/// </summary>
		public const int OrderIdMaxLength = 30;

		/// <summary>
		/// A minimum of 0 sets no lower bound, so an empty Handler or DataAuditor passes any check
		/// built on it; DwgAuditor has only a maximum.
		/// </summary>
		public const int HandlerMinLength = 0;

		public const int HandlerMaxLength = 20;

		public const int DataAuditorMinLength = 0;

		public const int DataAuditorMaxLength = 20;

		public const int DwgAuditorMaxLength = 20;

		public const int CommMaxLength = 80;

		public const int ArticlenoMaxLength = 30;

		public const int EmployeeMaxLength = 30;

		public const int CustomerMaxLength = 80;

		public const int ClientMaxLength = 80;

		public const int ProgramMaxLength = 80;

		public const int Colour1MaxLength = 80;

		public const int Colour2MaxLength = 80;

		public const int Colour3MaxLength = 80;

		public const int Colour4MaxLength = 80;

		public const int Colour5MaxLength = 80;

		public const int OrderInfo1MaxLength = 80;

		public const int OrderInfo2MaxLength = 80;

		public const int OrderInfo3MaxLength = 80;

		public const int OrderInfo4MaxLength = 80;

		public const int OrderInfo5MaxLength = 80;

		public const int OrderInfo6MaxLength = 80;

		public const int OrderInfo7MaxLength = 80;

		public const int OrderInfo8MaxLength = 80;

		public const int OrderInfo9MaxLength = 80;

		public const int OrderInfo10MaxLength = 80;

		public const int TextShortMaxLength = 255;

		/// <summary>
		/// TextLong has the same 255 as TextShort here, while the batch detail part constants allow
		/// 2000 for TextLong.
		/// </summary>
		public const int TextLongMaxLength = 255;

		public const int AdmiterMaxLength = 256;

		public const int ClosingPersionMaxLength = 256;

		/// <summary>
		/// Read as a range, each price pair accepts lengths 2 through 18, so a 1-character value is
		/// too short and a 19-character value too long.
		/// </summary>
		public const int Price1MinLength = 2;

		public const int Price1MaxLength = 18;

		public const int Price2MinLength = 2;

		public const int Price2MaxLength = 18;

		public const int Price3MinLength = 2;

		public const int Price3MaxLength = 18;

		public const int Price4MinLength = 2;

		public const int Price4MaxLength = 18;

		public const int Price5MinLength = 2;

		public const int Price5MaxLength = 18;

		public const int OperatePeopleMaxLength = 30;

		public const int LogisticsMaxLength = 30;

		public const int LogisticsSingleMaxLength = 100;

		public const int RemarkMaxLength = 150;

		public const int NumberPlateMaxLength = 150;

		public const int DoorColourMaxLength = 80;

		public const int LevelIndexMaxLength = 50;

		public const int AuditNameMaxLength = 50;

		public const int RoomNameMaxLength = 50;

		public const int FCodeMaxLength = 20;

		public const int WorkflowInstanceIdMaxLength = 64;

		public const int SalesOrderNoMaxLength = 30;

		public const int StarndardPartCodeMaxLength = 32;

		public const int ContactMaxLength = 300;

		public const int SalesmanMaxLength = 30;

		public const int AddressMaxLength = 300;

		public const int TelMaxLength = 300;

		public const int DealerShipNameMaxLength = 256;

		/// <summary>
		/// MaxLength300 repeats the 300 of Contact, Address and Tel.
		/// </summary>
		public const int MaxLength300 = 300;

		public const int MaxNameLength = 256;

		/// <summary>
		/// The logistics name and tel limits are both 50, unlike LogisticsMaxLength at 30 and
		/// LogisticsSingleMaxLength at 100.
		/// </summary>
		public const int LogisticsMaxNameLength = 50;

		public const int LogisticsTelMaxNameLength = 50;
		/// <summary>
		/// True gives "ProductionSolutionDetail.SolutionNo asc"; false gives "SolutionNo asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionDetail." : string.Empty);
		}
	}
}
