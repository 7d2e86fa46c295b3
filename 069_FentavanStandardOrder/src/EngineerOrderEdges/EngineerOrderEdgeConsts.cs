/*
 * Holds the length limits for an engineer order edge record's text fields and a default sort
 * clause that orders by Contlen ascending.
 */
namespace Fentavan.StandardOrder.EngineerOrderEdges
{
    public static class EngineerOrderEdgeConsts
    {
        /// <summary>
        /// Contlen gets no length constant in this class, unlike the fields listed below.
        /// </summary>
        private const string DefaultSorting = "{0}Contlen asc";

        public const int KMSPRFCOLORMaxLength = 80;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// PRFB, PRFP and Prfws allow only two characters each, which are the shortest limits in
        /// this class.
        /// </summary>
        public const int PRFBMaxLength = 2;
        public const int PRFBESTELLUNGMaxLength = 32;
        public const int Prfcol1MaxLength = 64;
        public const int Prfcol2MaxLength = 64;
        public const int PrfidMaxLength = 100;
        public const int PrfnameMaxLength = 100;
        public const int PRFPMaxLength = 2;
        public const int PRFPRODUCERMaxLength = 80;
        public const int PrfwsMaxLength = 2;
        public const int ProfilCommentMaxLength = 80;
        public const int ProfilOrderidMaxLength = 32;
        public const int ProfilPrfcolMaxLength = 32;
        public const int ProfilVpartMatMaxLength = 32;
        public const int PTYPEMaxLength = 10;
        public const int RenderpMaxLength = 32;
        public const int SCPLUSSTAERMaxLength = 80;


        /// <summary>
        /// True yields "EngineerOrderEdge.Contlen asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderEdge." : string.Empty);
        }

    }
}
