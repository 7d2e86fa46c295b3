/*
 * Holds length limits for proofing-order edge strings and a default sort by Contlen ascending. The
 * sort is qualified as "ProofingOrderEdge.Contlen asc" when the entity name is requested.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderEdges
{
    public static class ProofingOrderEdgeConsts
    {
        private const string DefaultSorting = "{0}Contlen asc";
        public const int OrderIdMaxLength = 30;
        public const int PRFBESTELLUNGMaxLength = 32;
        public const int Prfcol1MaxLength = 64;
        public const int Prfcol2MaxLength = 64;
        public const int PrfidMaxLength = 100;
        public const int PrfnameMaxLength = 100;
        public const int PRFPRODUCERMaxLength = 80;
        /// <summary>
        /// Prfws is capped at 2 characters, the tightest limit in this class.
        /// </summary>
        public const int PrfwsMaxLength = 2;
        public const int ProfilCommentMaxLength = 80;
        public const int ProfilOrderidMaxLength = 32;
        public const int ProfilPrfcolMaxLength = 32;
        public const int ProfilVpartMatMaxLength = 32;
        public const int PTYPEMaxLength = 10;
        public const int SCPLUSSTAERMaxLength = 80;
        public const int RenderpMaxLength = 32;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // The prefix string includes its trailing dot, so the template needs no separator of
            // its own.
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderEdge." : string.Empty);
        }
    }
}
