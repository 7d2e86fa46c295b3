/*
 * Lists the length limits for the order edge fields and a default ascending sort on Contlen. The
 * limits range from 2 up to 100.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderEdges
{
    /// <summary>
    /// 订单封边信息OrderEdges
    /// </summary>
    public static class CatalogProductOrderEdgeConsts
    {
        private const string DefaultSorting = "{0}Contlen asc";
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// PRFB and Prfws are the narrowest fields, at 2 characters each.
        /// </summary>
        public const int PRFBMaxLength = 2;
        public const int PRFBESTELLUNGMaxLength = 32;
        /// <summary>
        /// Prfcol1, Prfcol2, Prfid and Prfname all allow 100. PRFPRODUCER, ProfilComment and
        /// SCPLUSSTAER allow 80.
        /// </summary>
        public const int Prfcol1MaxLength = 100;
        public const int Prfcol2MaxLength = 100;
        public const int PrfidMaxLength = 100;
        public const int PrfnameMaxLength = 100;
        public const int PRFPRODUCERMaxLength = 80;
        public const int PrfwsMaxLength = 2;
        public const int ProfilCommentMaxLength = 80;
        /// <summary>
        /// The Profil order id, Prfcol and VpartMat fields share 32, the same as PRFBESTELLUNG and
        /// Renderp.
        /// </summary>
        public const int ProfilOrderidMaxLength = 32;
        public const int ProfilPrfcolMaxLength = 32;
        public const int ProfilVpartMatMaxLength = 32;
        public const int PTYPEMaxLength = 10;
        public const int RenderpMaxLength = 32;
        public const int SCPLUSSTAERMaxLength = 80;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderEdge.Contlen asc"; false yields "Contlen asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderEdge." : string.Empty);
        }
    }
}
