/*
 * Defines the length caps for EngineerProductionBatchDetailPart string fields and a default sort
 * by ArtDescript1 ascending. It shares every cap with EngineerProductionSolutionDetailPartConsts,
 * apart from PlanNo here in place of SolutionNo there; both are capped at 30.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailParts
{
    public static class EngineerProductionBatchDetailPartConsts
    {
        private const string DefaultSorting = "{0}ArtDescript1 asc";
        public const int ArtDescript1MaxLength = 256;
        public const int ArticleIDMaxLength = 255;
        public const int BarcodeMaxLength = 32;
        /// <summary>
        /// CncBarcode1 and CncBarcode2 carry the same 32-character cap as Barcode.
        /// </summary>
        public const int CncBarcode1MaxLength = 32;
        public const int CncBarcode2MaxLength = 32;
        public const int CpidMaxLength = 100;
        public const int DetailNameMaxLength = 255;
        public const int FCodeMaxLength = 20;
        public const int FNameMaxLength = 150;
        public const int GroupnameMaxLength = 80;
        public const int IdTextMaxLength = 64;
        /// <summary>
        /// Info1 through Info15 each allow 80. Because the names are ordered as text, Info10 to
        /// Info15 come before Info2.
        /// </summary>
        public const int Info1MaxLength = 80;
        public const int Info10MaxLength = 80;
        public const int Info11MaxLength = 80;
        public const int Info12MaxLength = 80;
        public const int Info13MaxLength = 80;
        public const int Info14MaxLength = 80;
        public const int Info15MaxLength = 80;
        public const int Info2MaxLength = 80;
        public const int Info3MaxLength = 80;
        public const int Info4MaxLength = 80;
        public const int Info5MaxLength = 80;
        public const int Info6MaxLength = 80;
        public const int Info7MaxLength = 80;
        public const int Info8MaxLength = 80;
        public const int Info9MaxLength = 80;
        /// <summary>
        /// At 3 characters, Ispec has the tightest cap in these classes.
        /// </summary>
        public const int IspecMaxLength = 3;
        public const int MatBestellungMaxLength = 32;
        public const int MatCommentMaxLength = 80;
        /// <summary>
        /// Matgrid allows 50 here but 200 in EngineerOptimizePartConsts.
        /// </summary>
        public const int MatgridMaxLength = 50;
        public const int MatidMaxLength = 100;
        public const int MatnameMaxLength = 100;
        public const int MatOrderIdMaxLength = 32;
        public const int MatProducerMaxLength = 80;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 30;
        public const int PosstrMaxLength = 30;
        /// <summary>
        /// Prfid1 to Prfid4 and Prfname1 to Prfname4 are the lower half of a numbered run that
        /// continues from 5 in EngineerProductionBatchDetailPartExtendConsts, all at 100.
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
        /// ProductName is held to 30 characters, far below DetailName's 255.
        /// </summary>
        public const int ProductNameMaxLength = 30;
        public const int RoutingMaxLength = 500;
        public const int Text1MaxLength = 80;
        public const int Text2MaxLength = 80;
        public const int UPIMaxLength = 40;
        /// <summary>
        /// Returns "EngineerProductionBatchDetailPart.ArtDescript1 asc" or "ArtDescript1 asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerProductionBatchDetailPart." : string.Empty);
        }
    }
}
