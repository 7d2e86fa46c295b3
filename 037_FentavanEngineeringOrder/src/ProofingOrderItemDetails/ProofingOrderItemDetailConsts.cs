/*
 * Collects the length limits for proofing-order item-detail strings and a default sort by
 * ArticleID ascending. Numbered groups such as Info1 to Info20 share a single limit. The fields
 * with SurfT and SurfB prefixes come in pairs with matching limits.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    public static class ProofingOrderItemDetailConsts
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
        /// Info1 to Info20 all allow 80 characters. They are listed as 1, 10 to 15, 2 to 9, then 16
        /// to 20, so look them up by name.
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
        /// Ispec is capped at 3 characters, as are SurfBGrid and SurfTGrid below.
        /// </summary>
        public const int IspecMaxLength = 3;
        public const int KmsMaxLength = 50;
        public const int MatBestellungMaxLength = 32;
        public const int MatCommentMaxLength = 80;
        public const int MatgridMaxLength = 50;
        public const int MatidMaxLength = 100;
        public const int MatnameMaxLength = 100;
        public const int MatOrderIdMaxLength = 32;
        public const int MatProducerMaxLength = 80;
        /// <summary>
        /// Ncno allows 12 characters and Parent_Id allows 16.
        /// </summary>
        public const int NcnoMaxLength = 12;
        public const int OrderIdMaxLength = 30;
        public const int PACategoryMaxLength = 64;
        public const int Parent_IdMaxLength = 16;
        public const int PartposstrMaxLength = 180;
        /// <summary>
        /// The three RendErp fields each allow 32 characters.
        /// </summary>
        public const int RendErpMatMaxLength = 32;
        public const int RendErpSubMaxLength = 32;
        public const int RendErpSutMaxLength = 32;
        public const int RoutingMaxLength = 500;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        /// <summary>
        /// The SurfB fields match the SurfT fields that follow, one for one: Bestellung 32, Comment
        /// 80, Grid 3, id 32, nam 50, Orderid 32 and Producer 80.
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
        /// <summary>
        /// TextLong and Unit allow 255 characters, against 80 for Text1 and Text2.
        /// </summary>
        public const int TextLongMaxLength = 255;
        public const int UnitMaxLength = 255;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields "ProofingOrderItemDetail.ArticleID asc".
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderItemDetail." : string.Empty);
        }
    }
}
