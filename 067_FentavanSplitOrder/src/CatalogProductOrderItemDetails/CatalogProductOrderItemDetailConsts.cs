/*
 * Collects the length limits for the string fields of an order item detail and builds its default
 * sort. The constants fall into families that share a limit: the fifteen Info fields at 80, the
 * five category fields and six color fields at 64, and Routing and SourceRouting at 500.
 * GetDefaultSorting fills the private template with either "CatalogProductOrderItemDetail." or an
 * empty prefix and sorts ascending on ArticleID.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetails
{
    public static class CatalogProductOrderItemDetailConsts
    {
        /// <summary>
        /// DefaultSorting is private, so callers can reach it only through GetDefaultSorting. The
        /// {0} placeholder is where the optional entity prefix goes.
        /// </summary>
        private const string DefaultSorting = "{0}ArticleID asc";

        public const Int32 ArticleIDMaxLength = 255;

        public const Int32 Assembly_IdMaxLength = 32;

        public const Int32 BackUPIMaxLength = 50;
        
        public const Int32 BarcodeMaxLength = 32;

        public const Int32 CabinetAssemblyMaxLength = 50;

        public const Int32 Checksum1MaxLength = 50;

        public const Int32 Checksum2MaxLength = 50;

        public const Int32 CICategoryMaxLength = 64;

        public const Int32 CncBarcode1MaxLength = 50;

        public const Int32 CncBarcode2MaxLength = 50;

        public const Int32 ComponentAssemblyMaxLength = 50;

        public const Int32 CpidMaxLength = 100;

        public const Int32 CUCategoryMaxLength = 64;

        public const Int32 DetailNameMaxLength = 255;

        public const Int32 DiscriminatorMaxLength = 128;

        public const Int32 DRCategoryMaxLength = 64;

        public const Int32 EBCategoryMaxLength = 64;

        /// <summary>
        /// EdgeInfo allows 2000 characters, which is the largest limit in this class.
        /// </summary>
        public const Int32 EdgeInfoMaxLength = 2000;

        public const Int32 FCodeMaxLength = 20;

        public const Int32 FNameMaxLength = 150;

        public const Int32 ID_SERIEMaxLength = 64;

        public const Int32 IdNcnoMaxLength = 32;

        public const Int32 IdTextMaxLength = 64;

        /// <summary>
        /// The Info constants appear in text order (1, then 10 to 15, then 2 to 9), but all fifteen
        /// are set to 80.
        /// </summary>
        public const Int32 Info1MaxLength = 80;
        
        public const Int32 Info10MaxLength = 80;

        public const Int32 Info11MaxLength = 80;

        public const Int32 Info12MaxLength = 80;

        public const Int32 Info13MaxLength = 80;

        public const Int32 Info14MaxLength = 80;

        public const Int32 Info15MaxLength = 80;

        public const Int32 Info2MaxLength = 80;

        public const Int32 Info3MaxLength = 80;

        public const Int32 Info4MaxLength = 80;

        public const Int32 Info5MaxLength = 80;

        public const Int32 Info6MaxLength = 80;

        public const Int32 Info7MaxLength = 80;

        public const Int32 Info8MaxLength = 80;

        public const Int32 Info9MaxLength = 80;

        /// <summary>
        /// Ispec, SurfBGrid and SurfTGrid share the smallest limit in this class, three characters.
        /// </summary>
        public const Int32 IspecMaxLength = 3;

        public const Int32 KmsMaxLength = 50;

        /// <summary>
        /// The material fields match the SurfB and SurfT fields below on the Bestellung, color,
        /// comment, order id and producer limits. The grid, id and name limits differ: they are 50,
        /// 100 and 100 here, against 3, 32 and 50 there.
        /// </summary>
        public const Int32 MatBestellungMaxLength = 32;

        public const Int32 MATCOL1MaxLength = 64;

        public const Int32 MATCOL2MaxLength = 64;

        public const Int32 MatCommentMaxLength = 80;

        public const Int32 MatgridMaxLength = 50;
        
        public const Int32 MatidMaxLength = 100;

        public const Int32 MatnameMaxLength = 100;

        public const Int32 MatOrderIdMaxLength = 32;

        public const Int32 MatProducerMaxLength = 80;

        /// <summary>
        /// Ncno is capped at 12 while IdNcno allows 32, so a value that fits IdNcno may not fit
        /// Ncno.
        /// </summary>
        public const Int32 NcnoMaxLength = 12;

        /// <summary>
        /// OrderId uses 30, the same value as OrderIdMaxLength in CatalogProductOrderConsts.
        /// </summary>
        public const Int32 OrderIdMaxLength = 30;

        public const Int32 PACategoryMaxLength = 64;

        /// <summary>
        /// Parent_Id is capped at 16 and Assembly_Id at 32, so these two id fields do not share one
        /// limit.
        /// </summary>
        public const Int32 Parent_IdMaxLength = 16;

        public const Int32 PartposstrMaxLength = 180;

        public const Int32 PRODCODEMaxLength = 32;

        public const Int32 ProductIdMaxLength = 32;
        
        public const Int32 ProductionLineMaxLength = 20;

        public const Int32 RendErpMaxLength = 32;

        public const Int32 RendErpMatMaxLength = 32;

        public const Int32 RendErpSubMaxLength = 32;

        public const Int32 RendErpSutMaxLength = 32;

        public const Int32 RoutingMaxLength = 500;

        public const Int32 RowIdMaxLength = 50;

        public const Int32 SolutionConfigCodeMaxLength = 40;

        public const Int32 SolutionConfigNameMaxLength = 50;

        public const Int32 SourceRoutingMaxLength = 500;

        public const Int32 StandardPartCodeMaxLength = 100;

        /// <summary>
        /// The SurfB and SurfT fields carry identical limits field for field, from Bestellung at 32
        /// through Producer at 80.
        /// </summary>
        public const Int32 SurfBBestellungMaxLength = 32;

        public const Int32 SURFBCOL1MaxLength = 64;

        public const Int32 SURFBCOL2MaxLength = 64;

        public const Int32 SurfBCommentMaxLength = 80;

        public const Int32 SurfBGridMaxLength = 3;
        
        public const Int32 SurfbidMaxLength = 32;

        public const Int32 SurfbnamMaxLength = 50;

        public const Int32 SurfBOrderidMaxLength = 32;

        public const Int32 SurfBProducerMaxLength = 80;

        public const Int32 SurfTBestellungMaxLength = 32;

        public const Int32 SURFTCOL1MaxLength = 64;

        public const Int32 SURFTCOL2MaxLength = 64;

        public const Int32 SurfTCommentMaxLength = 80;

        public const Int32 SurfTGridMaxLength = 3;

        public const Int32 SurftidMaxLength = 32;

        public const Int32 SurftnamMaxLength = 50;

        public const Int32 SurfTOrderidMaxLength = 32;

        public const Int32 SurfTProducerMaxLength = 80;

        public const Int32 Text1MaxLength = 80;

        public const Int32 Text2MaxLength = 80;

        public const Int32 TextLongMaxLength = 255;

        public const Int32 TopUPIMaxLength = 50;

        public const Int32 UnitMaxLength = 255;

        public const Int32 WSCodeMaxLength = 50;

        /// <summary>
        /// For example, passing true returns "CatalogProductOrderItemDetail.ArticleID asc" and
        /// passing false returns "ArticleID asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetail." : string.Empty);
        }
    }
}
