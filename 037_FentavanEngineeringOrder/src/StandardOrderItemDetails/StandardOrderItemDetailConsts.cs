/*
 * Maximum string lengths for order item details, the largest set in this module, with a default
 * sort ascending by ArticleID. The fields fall into groups: numbered Info slots, material fields
 * and two parallel surface groups, SurfB and SurfT. Both surface groups use the same limits field
 * for field. All values are compile-time constants, so callers pick up a change only after they
 * are rebuilt.
 */
namespace Fentavan.EngineeringOrder.StandardOrderItemDetails
{
    public static class StandardOrderItemDetailConsts
    {
        private const string DefaultSorting = "{0}ArticleID asc";
        public const int ArticleIDMaxLength = 255;
        public const int BarcodeMaxLength = 32;
        public const int Checksum1MaxLength = 50;
        public const int Checksum2MaxLength = 50;
        public const int CICategoryMaxLength = 64;
        public const int CncBarcode1MaxLength = 50;
        public const int CncBarcode2MaxLength = 50;
        public const int CpidMaxLength = 100;
        public const int CUCategoryMaxLength = 64;
        public const int DetailNameMaxLength = 255;
        /// <summary>
        /// Both values in DiscriminatorConsts, 14 and 15 characters long, fit well within this
        /// 128-character limit.
        /// </summary>
        public const int DiscriminatorMaxLength = 128;
        public const int DRCategoryMaxLength = 64;
        public const int EBCategoryMaxLength = 64;
        /// <summary>
        /// At 2000 characters this is the largest limit in the set. The order log's ExceptionMsg
        /// allows only 200.
        /// </summary>
        public const int ExceptionMsgMaxLength = 2000;
        public const int FCodeMaxLength = 20;
        public const int FNameMaxLength = 150;
        public const int IdTextMaxLength = 64;
        /// <summary>
        /// Info1 to Info20 all allow 80 characters. The first fifteen are in text order and 16 to
        /// 20 are appended after Info9.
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
        public const int Info16MaxLength = 80;
        public const int Info17MaxLength = 80;
        public const int Info18MaxLength = 80;
        public const int Info19MaxLength = 80;
        public const int Info20MaxLength = 80;
        /// <summary>
        /// Ispec is limited to 3 characters, as are SurfBGrid and SurfTGrid.
        /// </summary>
        public const int IspecMaxLength = 3;
        public const int KmsMaxLength = 50;
        public const int MatBestellungMaxLength = 32;
        public const int MatCommentMaxLength = 80;
        /// <summary>
        /// Matgrid allows 50 characters, while the surface grid fields allow 3.
        /// </summary>
        public const int MatgridMaxLength = 50;
        public const int MatidMaxLength = 100;
        public const int MatnameMaxLength = 100;
        public const int MatOrderIdMaxLength = 32;
        public const int MatProducerMaxLength = 80;
        public const int NcnoMaxLength = 12;
        public const int OrderIdMaxLength = 30;
        public const int PACategoryMaxLength = 64;
        /// <summary>
        /// The underscore in Parent_Id is part of the constant name as written.
        /// </summary>
        public const int Parent_IdMaxLength = 16;
        public const int PartposstrMaxLength = 180;
        public const int RendErpMatMaxLength = 32;
        public const int RendErpSubMaxLength = 32;
        public const int RendErpSutMaxLength = 32;
        public const int RoutingMaxLength = 500;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        /// <summary>
        /// Each SurfB constant has a SurfT counterpart with the same value, from Bestellung 32
        /// through Producer 80.
        /// </summary>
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
        public const int Text1MaxLength = 80;
        public const int Text2MaxLength = 80;
        public const int TextLongMaxLength = 255;
        public const int UnitMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderItemDetail.ArticleID asc, and passing false yields
            // ArticleID asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderItemDetail." : string.Empty);
        }

    }
}
