/*
 * Holds the length limit for every text column of an engineer order item detail and a default sort
 * clause that orders by ArticleID ascending. The constants are sorted alphabetically by name, so a
 * numbered group such as Info1 to Info20 runs 1, 10 to 19, 2, 20, 3 and onward. The top and bottom
 * surface fields mirror each other: each SurfT constant has a SurfB twin with the same limit.
 */
namespace Fentavan.StandardOrder.EngineerOrderItemDetails
{
    public static class EngineerOrderItemDetailConsts
    {
        /// <summary>
        /// ArticleID is the default sort key and also the first constant, and it allows 255
        /// characters.
        /// </summary>
        private const string DefaultSorting = "{0}ArticleID asc";
        public const int ArticleIDMaxLength = 255;
        public const int Assembly_IdMaxLength = 32;
        public const int BackUPIMaxLength = 50;
        public const int BarcodeMaxLength = 32;
        public const int CabinetAssemblyMaxLength = 50;
        /// <summary>
        /// Both checksum fields and both CncBarcode fields allow 50 characters each.
        /// </summary>
        public const int Checksum1MaxLength = 50;
        public const int Checksum2MaxLength = 50;
        /// <summary>
        /// The CI, CU, DR, EB and PA category fields share a 64-character limit, although the
        /// alphabetical order spreads them through the list.
        /// </summary>
        public const int CICategoryMaxLength = 64;
        public const int CncBarcode1MaxLength = 50;
        public const int CncBarcode2MaxLength = 50;
        public const int ComponentAssemblyMaxLength = 50;
        public const int CpidMaxLength = 100;
        public const int CUCategoryMaxLength = 64;
        public const int DetailNameMaxLength = 255;
        public const int DiscriminatorMaxLength = 128;
        public const int DRCategoryMaxLength = 64;
        public const int EBCategoryMaxLength = 64;
        /// <summary>
        /// ExceptionMsg allows 2000 characters, the largest limit in this class.
        /// </summary>
        public const int ExceptionMsgMaxLength = 2000;
        public const int FCodeMaxLength = 20;
        public const int FNameMaxLength = 150;
        public const int IdTextMaxLength = 64;
        /// <summary>
        /// There are twenty Info slots of 80 characters each; Info10 to Info19 appear between Info1
        /// and Info2, and Info20 comes after Info2.
        /// </summary>
        public const int Info1MaxLength = 80;
        public const int Info10MaxLength = 80;
        public const int Info11MaxLength = 80;
        public const int Info12MaxLength = 80;
        public const int Info13MaxLength = 80;
        public const int Info14MaxLength = 80;
        public const int Info15MaxLength = 80;
        public const int Info16MaxLength = 80;
        public const int Info17MaxLength = 80;
        public const int Info18MaxLength = 80;
        public const int Info19MaxLength = 80;
        public const int Info2MaxLength = 80;
        public const int Info20MaxLength = 80;
        public const int Info3MaxLength = 80;
        public const int Info4MaxLength = 80;
        public const int Info5MaxLength = 80;
        public const int Info6MaxLength = 80;
        public const int Info7MaxLength = 80;
        public const int Info8MaxLength = 80;
        public const int Info9MaxLength = 80;
        /// <summary>
        /// Ispec, like SurfBGrid and SurfTGrid, is limited to three characters.
        /// </summary>
        public const int IspecMaxLength = 3;
        public const int KmsMaxLength = 50;
        /// <summary>
        /// In the material fields, Matid and Matname allow 100, MatBestellung and MatOrderId allow
        /// 32, MatComment and MatProducer allow 80, and Matgrid allows 50.
        /// </summary>
        public const int MatBestellungMaxLength = 32;
        public const int MatCommentMaxLength = 80;
        public const int MatgridMaxLength = 50;
        public const int MatidMaxLength = 100;
        public const int MatnameMaxLength = 100;
        public const int MatOrderIdMaxLength = 32;
        public const int MatProducerMaxLength = 80;
        public const int NcnoMaxLength = 12;
        /// <summary>
        /// OrderId keeps the 30-character limit shared with the other engineer order constant
        /// classes.
        /// </summary>
        public const int OrderIdMaxLength = 30;
        public const int PACategoryMaxLength = 64;
        public const int Parent_IdMaxLength = 16;
        public const int PartposstrMaxLength = 180;
        public const int ProductIdMaxLength = 32;
        /// <summary>
        /// The three RendErp fields allow 32 characters each.
        /// </summary>
        public const int RendErpMatMaxLength = 32;
        public const int RendErpSubMaxLength = 32;
        public const int RendErpSutMaxLength = 32;
        public const int RoutingMaxLength = 500;
        public const int RowIdMaxLength = 50;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        public const int SurfBBestellungMaxLength = 32;
        public const int SurfBCommentMaxLength = 80;
        public const int SurfBGridMaxLength = 3;
        public const int SurfbidMaxLength = 32;
        public const int SurfbnamMaxLength = 50;
        public const int SurfBOrderidMaxLength = 32;
        public const int SurfBProducerMaxLength = 80;
        public const int SurfTBestellungMaxLength = 32;
        public const int SurfTCommentMaxLength = 80;
        public const int SurfTGridMaxLength = 3;
        public const int SurftidMaxLength = 32;
        public const int SurftnamMaxLength = 50;
        public const int SurfTOrderidMaxLength = 32;
        public const int SurfTProducerMaxLength = 80;
        /// <summary>
        /// Text1 and Text2 allow 80 characters, and TextLong allows 255.
        /// </summary>
        public const int Text1MaxLength = 80;
        public const int Text2MaxLength = 80;
        public const int TextLongMaxLength = 255;
        public const int TopUPIMaxLength = 50;
        public const int UnitMaxLength = 255;


        /// <summary>
        /// True gives "EngineerOrderItemDetail.ArticleID asc", and false gives "ArticleID asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderItemDetail." : string.Empty);
        }

    }
}
