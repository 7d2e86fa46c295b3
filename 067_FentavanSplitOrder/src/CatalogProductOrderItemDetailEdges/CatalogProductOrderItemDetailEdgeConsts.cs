/*
 * Defines the length limits for an item's edge data, which is stored in numbered slots, and a
 * default ascending sort on OrderId. There are two slot families. PRFBESTELLUNG, PRFCOL and
 * PRFPRODUCER each have slots 1 to 4. Prfid, Prfname, ProfilComment and ProfilOrderid each have
 * slots 1 to 12. Within each family the constants are declared in text order, so slot 10 follows
 * slot 1. Every slot number in each range is still present. All slots of one family share a single
 * value.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailEdges
{
    /// <summary>
    /// 订单内材料详情项之封边信息ProductOrderItemDetailEdge
    /// </summary>
    public static class CatalogProductOrderItemDetailEdgeConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// The four PRFBESTELLUNG slots each allow 32. Together with the four PRFCOL slots, they
        /// make up eight 32-character fields.
        /// </summary>
        public const int PRFBESTELLUNG1MaxLength = 32;
        public const int PRFBESTELLUNG2MaxLength = 32;
        public const int PRFBESTELLUNG3MaxLength = 32;
        public const int PRFBESTELLUNG4MaxLength = 32;
        /// <summary>
        /// The PRFCOL slots 1 to 4 each allow 32. PRFCOL1MaxLength in CatalogProductOrderEdgeConsts
        /// allows 100, so the two classes set different limits for that name.
        /// </summary>
        public const int PRFCOL1MaxLength = 32;
        public const int PRFCOL2MaxLength = 32;
        public const int PRFCOL3MaxLength = 32;
        public const int PRFCOL4MaxLength = 32;
        /// <summary>
        /// Prfid slots 1 to 12 each allow 100. They appear as 1, 10, 11, 12, then 2 through 9, so
        /// looking up, for example, slot 3 means scanning past the teens.
        /// </summary>
        public const int Prfid1MaxLength = 100;
        public const int Prfid10MaxLength = 100;
        public const int Prfid11MaxLength = 100;
        public const int Prfid12MaxLength = 100;
        public const int Prfid2MaxLength = 100;
        public const int Prfid3MaxLength = 100;
        public const int Prfid4MaxLength = 100;
        public const int Prfid5MaxLength = 100;
        public const int Prfid6MaxLength = 100;
        public const int Prfid7MaxLength = 100;
        public const int Prfid8MaxLength = 100;
        public const int Prfid9MaxLength = 100;
        /// <summary>
        /// Prfname slots 1 to 12 mirror the Prfid slots, each at 100.
        /// </summary>
        public const int Prfname1MaxLength = 100;
        public const int Prfname10MaxLength = 100;
        public const int Prfname11MaxLength = 100;
        public const int Prfname12MaxLength = 100;
        public const int Prfname2MaxLength = 100;
        public const int Prfname3MaxLength = 100;
        public const int Prfname4MaxLength = 100;
        public const int Prfname5MaxLength = 100;
        public const int Prfname6MaxLength = 100;
        public const int Prfname7MaxLength = 100;
        public const int Prfname8MaxLength = 100;
        public const int Prfname9MaxLength = 100;
        /// <summary>
        /// PRFPRODUCER has only four slots, 1 to 4, each at 80.
        /// </summary>
        public const int PRFPRODUCER1MaxLength = 80;
        public const int PRFPRODUCER2MaxLength = 80;
        public const int PRFPRODUCER3MaxLength = 80;
        public const int PRFPRODUCER4MaxLength = 80;
        /// <summary>
        /// ProfilComment slots 1 to 12 each allow 80, the same as PRFPRODUCER.
        /// </summary>
        public const int ProfilComment1MaxLength = 80;
        public const int ProfilComment10MaxLength = 80;
        public const int ProfilComment11MaxLength = 80;
        public const int ProfilComment12MaxLength = 80;
        public const int ProfilComment2MaxLength = 80;
        public const int ProfilComment3MaxLength = 80;
        public const int ProfilComment4MaxLength = 80;
        public const int ProfilComment5MaxLength = 80;
        public const int ProfilComment6MaxLength = 80;
        public const int ProfilComment7MaxLength = 80;
        public const int ProfilComment8MaxLength = 80;
        public const int ProfilComment9MaxLength = 80;
        /// <summary>
        /// ProfilOrderid slots 1 to 12 each allow 32, matching the PRFBESTELLUNG and PRFCOL slots.
        /// </summary>
        public const int ProfilOrderid1MaxLength = 32;
        public const int ProfilOrderid10MaxLength = 32;
        public const int ProfilOrderid11MaxLength = 32;
        public const int ProfilOrderid12MaxLength = 32;
        public const int ProfilOrderid2MaxLength = 32;
        public const int ProfilOrderid3MaxLength = 32;
        public const int ProfilOrderid4MaxLength = 32;
        public const int ProfilOrderid5MaxLength = 32;
        public const int ProfilOrderid6MaxLength = 32;
        public const int ProfilOrderid7MaxLength = 32;
        public const int ProfilOrderid8MaxLength = 32;
        public const int ProfilOrderid9MaxLength = 32;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderItemDetailEdge.OrderId asc"; false yields "OrderId
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailEdge." : string.Empty);
        }
    }
}
