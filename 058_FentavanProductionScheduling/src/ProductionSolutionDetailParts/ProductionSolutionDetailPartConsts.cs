/*
 * Length limits for solution detail part fields and a default sort on SolutionNo ascending. From
 * ProductName through Prfname4, the names and values match the batch detail part constants one for
 * one.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutionDetailParts
{
	public static class ProductionSolutionDetailPartConsts
	{
		private const string DefaultSorting = "{0}SolutionNo asc";

		public const int SolutionNoMaxLength = 30;

		public const int ProductNameMaxLength = 30;

		public const int ArtDescript1MaxLength = 256;

		public const int GroupnameMaxLength = 80;

		public const int DetailNameMaxLength = 255;

		public const int MatgridMaxLength = 50;

		public const int MatidMaxLength = 100;

		public const int MatnameMaxLength = 100;

		public const int IspecMaxLength = 3;

		public const int BarcodeMaxLength = 32;

		public const int CncBarcode1MaxLength = 32;

		public const int CncBarcode2MaxLength = 32;

		public const int UPIMaxLength = 40;

		public const int RoutingMaxLength = 500;

		public const int Prfid1MaxLength = 100;

		public const int Prfid2MaxLength = 100;

		public const int Prfid3MaxLength = 100;

		public const int Prfid4MaxLength = 100;

		public const int Prfname1MaxLength = 100;

		public const int Prfname2MaxLength = 100;

		public const int Prfname3MaxLength = 100;

		public const int Prfname4MaxLength = 100;

		/// <summary>
		/// OrderId is the exception at 30 here but 100 in the batch detail part constants. An order
		/// id of 31 to 100 characters passes that limit and fails this one.
		/// </summary>
		public const int OrderIdMaxLength = 30;
		/// <summary>
		/// True gives "ProductionSolutionDetailPart.SolutionNo asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionDetailPart." : string.Empty);
		}
	}
}
