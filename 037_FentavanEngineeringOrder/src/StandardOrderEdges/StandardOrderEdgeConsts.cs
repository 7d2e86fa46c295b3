/*
 * Maximum string lengths for standard order edges and their default sort expression, which orders
 * ascending by Contlen.
 */
namespace Fentavan.EngineeringOrder.StandardOrderEdges
{
    public static class StandardOrderEdgeConsts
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
        /// Prfws at 2 characters and PTYPE at 10 are the tightest limits in this set.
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
            // Passing true yields StandardOrderEdge.Contlen asc, and passing false yields Contlen
            // asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderEdge." : string.Empty);
        }

    }
}
