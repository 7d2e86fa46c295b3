/*
 * Holds the default ordering and the length limits for batch detail parts. GetDefaultSorting
 * builds ordering text from one template with an optional entity prefix. The constants run in text
 * order. The numbered Info slots 1 to 15 allow 80, the Prfid and Prfname slots 1 to 4 allow 100,
 * and Routing, at 500, is the largest limit.
 */
namespace Fentavan.StandardOrder.StandardProductionBatchDetailParts
{
    public static class StandardProductionBatchDetailPartConsts
    {
        private const string DefaultSorting = "{0}ArtDescript1 asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "StandardProductionBatchDetailPart.ArtDescript1 asc" and false yields
            // "ArtDescript1 asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionBatchDetailPart." : string.Empty);
        }

        public const int ArtDescript1MaxLength = 256;
        public const int ArticleIDMaxLength = 255;
        public const int BarcodeMaxLength = 32;
        /// <summary>
        /// CncBarcode1 and CncBarcode2 allow 50, while Barcode and StandardOrderBarcode allow 32.
        /// </summary>
        public const int CncBarcode1MaxLength = 50;
        public const int CncBarcode2MaxLength = 50;
        public const int CpidMaxLength = 100;
        public const int DetailNameMaxLength = 255;
        public const int FCodeMaxLength = 20;
        public const int FNameMaxLength = 150;
        public const int GroupnameMaxLength = 80;
        public const int IdTextMaxLength = 64;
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
        /// Ispec allows only 3, the smallest limit in this class.
        /// </summary>
        public const int IspecMaxLength = 3;
        /// <summary>
        /// The Mat fields range from 32 for MatBestellung and MatOrderId to 100 for Matid and
        /// Matname.
        /// </summary>
        public const int MatBestellungMaxLength = 32;
        public const int MatCommentMaxLength = 80;
        public const int MatgridMaxLength = 50;
        public const int MatidMaxLength = 100;
        public const int MatnameMaxLength = 100;
        public const int MatOrderIdMaxLength = 32;
        public const int MatProducerMaxLength = 80;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int PosstrMaxLength = 30;
        public const int Prfid1MaxLength = 100;
        public const int Prfid2MaxLength = 100;
        public const int Prfid3MaxLength = 100;
        public const int Prfid4MaxLength = 100;
        public const int Prfname1MaxLength = 100;
        public const int Prfname2MaxLength = 100;
        public const int Prfname3MaxLength = 100;
        public const int Prfname4MaxLength = 100;
        /// <summary>
        /// ProductName allows 30 here, well below the 300 given to ProductName in
        /// EngineerOrderItemConsts.
        /// </summary>
        public const int ProductNameMaxLength = 30;
        public const int RoutingMaxLength = 500;
        public const int StandardOrderBarcodeMaxLength = 32;
        public const int Text1MaxLength = 80;
        public const int Text2MaxLength = 80;
        public const int UPIMaxLength = 40;
    }
}
