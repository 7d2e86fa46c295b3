/*
 * Holds length limits for the edge detail fields and builds the default ordering text, OrderId
 * ascending. Most constants come in numbered families: Prf, Prfid and Prfname run from 1 to 12,
 * and PRFBESTELLUNG and PRFPRODUCER run from 1 to 4. Each family shares one limit.
 */
namespace Fentavan.SplitOrder.ItemDetailEdges
{
    public static class ItemDetailEdgeConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        /// <summary>
        /// OrderId allows 30 characters, the same limit every OrderId constant in these classes
        /// uses.
        /// </summary>
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// The twelve Prf values allow 32 characters each.
        /// </summary>
        public const int Prf1MaxLength = 32;
        public const int Prf2MaxLength = 32;
        public const int Prf3MaxLength = 32;
        public const int Prf4MaxLength = 32;
        public const int Prf5MaxLength = 32;
        public const int Prf6MaxLength = 32;
        public const int Prf7MaxLength = 32;
        public const int Prf8MaxLength = 32;
        public const int Prf9MaxLength = 32;
        public const int Prf10MaxLength = 32;
        public const int Prf11MaxLength = 32;
        public const int Prf12MaxLength = 32;
        /// <summary>
        /// Prfid and Prfname are interleaved by number, and both members of each pair allow 100
        /// characters.
        /// </summary>
        public const int Prfid1MaxLength = 100;
        public const int Prfname1MaxLength = 100;
        public const int Prfid2MaxLength = 100;
        public const int Prfname2MaxLength = 100;
        public const int Prfid3MaxLength = 100;
        public const int Prfname3MaxLength = 100;
        public const int Prfid4MaxLength = 100;
        public const int Prfname4MaxLength = 100;
        public const int Prfid5MaxLength = 100;
        public const int Prfname5MaxLength = 100;
        public const int Prfid6MaxLength = 100;
        public const int Prfname6MaxLength = 100;
        public const int Prfid7MaxLength = 100;
        public const int Prfname7MaxLength = 100;
        public const int Prfid8MaxLength = 100;
        public const int Prfname8MaxLength = 100;
        public const int Prfid9MaxLength = 100;
        public const int Prfname9MaxLength = 100;
        public const int Prfid10MaxLength = 100;
        public const int Prfname10MaxLength = 100;
        public const int Prfid11MaxLength = 100;
        public const int Prfname11MaxLength = 100;
        public const int Prfid12MaxLength = 100;
        public const int Prfname12MaxLength = 100;
        /// <summary>
        /// The PRFBESTELLUNG values allow 32 characters, the same as Prf1 to Prf12.
        /// </summary>
        public const int PRFBESTELLUNG1MaxLength = 32;
        public const int PRFBESTELLUNG2MaxLength = 32;
        public const int PRFBESTELLUNG3MaxLength = 32;
        public const int PRFBESTELLUNG4MaxLength = 32;
        /// <summary>
        /// The PRFPRODUCER values allow 80 characters each.
        /// </summary>
        public const int PRFPRODUCER1MaxLength = 80;
        public const int PRFPRODUCER2MaxLength = 80;
        public const int PRFPRODUCER3MaxLength = 80;
        public const int PRFPRODUCER4MaxLength = 80;
        /// <summary>
        /// Info has no number suffix and allows 100 characters.
        /// </summary>
        public const int InfoMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "ItemDetailEdge.OrderId asc"; passing false gives "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailEdge." : string.Empty);
        }
    }
}
