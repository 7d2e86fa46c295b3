/*
 * Gathers the length limits for every text field of a batch detail part record, together with a
 * default sort expression that orders records by PlanNo ascending. All values are const, so the
 * compiler copies each number into any assembly that reads it. After changing one, every dependent
 * project must be rebuilt, or it keeps the old limit. Many limits come in numbered families that
 * share one value, so changing a single member makes it differ from its siblings.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchDetailParts
{
	public static class ProductionBatchDetailPartConsts
	{
		/// <summary>
		/// GetDefaultSorting fills the {0} slot with either an entity prefix or nothing, so the
		/// column name itself is fixed here.
		/// </summary>
		private const string DefaultSorting = "{0}PlanNo asc";

		public const int PlanNoMaxLength = 100;

		public const int ProductNameMaxLength = 30;

		public const int ArtDescript1MaxLength = 256;

		public const int GroupnameMaxLength = 80;

		public const int DetailNameMaxLength = 255;

		public const int MatgridMaxLength = 50;

		public const int MatidMaxLength = 100;

		public const int MatnameMaxLength = 100;

		/// <summary>
		/// At 3 this is the tightest limit in the class, so a four-character value already exceeds
		/// it.
		/// </summary>
		public const int IspecMaxLength = 3;

		public const int BarcodeMaxLength = 32;

		public const int CncBarcode1MaxLength = 32;

		public const int CncBarcode2MaxLength = 32;

		public const int UPIMaxLength = 40;

		public const int RoutingMaxLength = 500;

		/// <summary>
		/// Prfid1 to Prfid4 and Prfname1 to Prfname4 below all share 100, as do the unnumbered
		/// Prfid and Prfname further down.
		/// </summary>
		public const int Prfid1MaxLength = 100;

		public const int Prfid2MaxLength = 100;

		public const int Prfid3MaxLength = 100;

		public const int Prfid4MaxLength = 100;

		public const int Prfname1MaxLength = 100;

		public const int Prfname2MaxLength = 100;

		public const int Prfname3MaxLength = 100;

		public const int Prfname4MaxLength = 100;

		/// <summary>
		/// OrderId allows 100 here, while the extension and solution part constants cap it at 30.
		/// An order id of 31 to 100 characters fits this limit but not theirs.
		/// </summary>
		public const int OrderIdMaxLength = 100;

		public const int PrfidMaxLength = 100;

		public const int PrfnameMaxLength = 100;

		public const int ProfilPrfcolMaxLength = 32;

		public const int ProfilCommentMaxLength = 500;

		public const int ProfilOrderidMaxLength = 32;

		public const int PRFPRODUCERMaxLength = 80;

		public const int FCodeMaxLength = 20;

		public const int FNameMaxLength = 150;

		public const int SlotInfoMaxLength = 2000;

		public const int RowIdMaxLength = 50;

		public const int CpidMaxLength = 100;

		public const int ArticleIDMaxLength = 255;

		public const int NcnoMaxLength = 12;

		public const int Checksum1MaxLength = 50;

		public const int Checksum2MaxLength = 50;

		/// <summary>
		/// Info1 through Info15 all share 80.
		/// </summary>
		public const int Info1MaxLength = 80;

		public const int Info2MaxLength = 80;

		public const int Info3MaxLength = 80;

		public const int Info4MaxLength = 80;

		public const int Info5MaxLength = 80;

		public const int Info6MaxLength = 80;

		public const int Info7MaxLength = 80;

		public const int Info8MaxLength = 80;

		public const int Info9MaxLength = 80;

		public const int Info10MaxLength = 80;

		public const int Info11MaxLength = 80;

		public const int Info12MaxLength = 80;

		public const int Info13MaxLength = 80;

		public const int Info14MaxLength = 80;

		public const int Info15MaxLength = 80;

		public const int PartposstrMaxLength = 180;

		public const int DiscriminatorMaxLength = 128;

		/// <summary>
		/// TextLong allows 2000 here but only 255 in the solution detail constants.
		/// </summary>
		public const int TextLongMaxLength = 2000;

		public const int UnitMaxLength = 255;

		public const int SurftidMaxLength = 32;

		public const int SurftnamMaxLength = 50;

		public const int SurfbidMaxLength = 32;

		public const int SurfbnamMaxLength = 50;

		public const int KmsMaxLength = 50;

		public const int IdTextMaxLength = 64;

		public const int Text1MaxLength = 80;

		public const int Text2MaxLength = 80;

		public const int MatOrderIdMaxLength = 32;

		public const int MatBestellungMaxLength = 32;

		public const int MatProducerMaxLength = 80;

		public const int MatCommentMaxLength = 80;

		public const int SurfTCommentMaxLength = 80;

		public const int SurfTBestellungMaxLength = 32;

		public const int SurfTOrderidMaxLength = 32;

		public const int SurfTProducerMaxLength = 80;

		/// <summary>
		/// SurfTGrid and SurfBGrid share the 3-character cap of Ispec.
		/// </summary>
		public const int SurfTGridMaxLength = 3;

		public const int SurfBCommentMaxLength = 80;

		public const int SurfBBestellungMaxLength = 32;

		public const int SurfBOrderidMaxLength = 32;

		public const int SurfBProducerMaxLength = 80;

		public const int SurfBGridMaxLength = 3;

		public const int CUCategoryMaxLength = 64;

		public const int EBCategoryMaxLength = 64;

		public const int DRCategoryMaxLength = 64;

		public const int CICategoryMaxLength = 64;

		public const int PACategoryMaxLength = 64;

		public const int PARENTIDMaxLength = 16;

		public const int ExceptionMsgMaxLength = 2000;

		public const int PosstrMaxLength = 30;

		public const int ProductChecksumMaxLength = 50;

		/// <summary>
		/// ProductInfo runs from 1 to 15 and ArticlInfo from 1 to 10, every one at 180, interleaved
		/// by number.
		/// </summary>
		public const int ProductInfo1MaxLength = 180;

		public const int ArticlInfo1MaxLength = 180;

		public const int ProductInfo2MaxLength = 180;

		public const int ArticlInfo2MaxLength = 180;

		public const int ProductInfo3MaxLength = 180;

		public const int ArticlInfo3MaxLength = 180;

		public const int ProductInfo4MaxLength = 180;

		public const int ArticlInfo4MaxLength = 180;

		public const int ProductInfo5MaxLength = 180;

		public const int ArticlInfo5MaxLength = 180;

		public const int ProductInfo6MaxLength = 180;

		public const int ArticlInfo6MaxLength = 180;

		public const int ProductInfo7MaxLength = 180;

		public const int ArticlInfo7MaxLength = 180;

		public const int ProductInfo8MaxLength = 180;

		public const int ArticlInfo8MaxLength = 180;

		public const int ProductInfo9MaxLength = 180;

		public const int ArticlInfo9MaxLength = 180;

		public const int ProductInfo10MaxLength = 180;

		public const int ArticlInfo10MaxLength = 180;

		public const int ProductInfo11MaxLength = 180;

		public const int ProductInfo12MaxLength = 180;

		public const int ProductInfo13MaxLength = 180;

		public const int ProductInfo14MaxLength = 180;

		public const int ProductInfo15MaxLength = 180;

		/// <summary>
		/// Artcalc1 to Artcalc3 each allow 256, matching ArtDescript1.
		/// </summary>
		public const int Artcalc1MaxLength = 256;

		public const int Artcalc2MaxLength = 256;

		public const int Artcalc3MaxLength = 256;

		public const int WSCodeMaxLength = 50;
		/// <summary>
		/// Prepends "ProductionBatchDetailPart." when withEntityName is true, giving
		/// "ProductionBatchDetailPart.PlanNo asc"; otherwise it returns "PlanNo asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "ProductionBatchDetailPart." : string.Empty);
		}
	}
}
