/*
 * Maximum string lengths for the numbered edge slots of an order item detail, plus the default
 * sort expression. Prfid, Prfname, ProfilComment and ProfilOrderid each have twelve numbered
 * slots, while PRFBESTELLUNG and PRFPRODUCER have four each. The constants are listed in text
 * order, so slot 10 comes right after slot 1. Adding a slot means adding a constant for every
 * group it belongs to.
 */
namespace Fentavan.EngineeringOrder.StandardOrderItemDetailEdges
{
    public static class StandardOrderItemDetailEdgeConsts
    {
        /// <summary>
        /// Sorts ascending by OrderId, whose limit here is 30 characters.
        /// </summary>
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// Only slots 1 to 4 exist for this group and for PRFPRODUCER, at 32 and 80 characters.
        /// </summary>
        public const int PRFBESTELLUNG1MaxLength = 32;
        public const int PRFBESTELLUNG2MaxLength = 32;
        public const int PRFBESTELLUNG3MaxLength = 32;
        public const int PRFBESTELLUNG4MaxLength = 32;
        /// <summary>
        /// The order runs 1, 10, 11, 12, 2 through 9, which is text order rather than numeric
        /// order. Every Prfid and Prfname slot allows 100 characters.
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
        public const int PRFPRODUCER1MaxLength = 80;
        public const int PRFPRODUCER2MaxLength = 80;
        public const int PRFPRODUCER3MaxLength = 80;
        public const int PRFPRODUCER4MaxLength = 80;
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
        /// Slot 1 allows 80 characters while slots 2 to 12 allow 32, so the limits in this group
        /// are not uniform and each slot has to be read individually.
        /// </summary>
        public const int ProfilOrderid1MaxLength = 80;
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
            // Passing true yields StandardOrderItemDetailEdge.OrderId asc, and passing false
            // yields OrderId asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderItemDetailEdge." : string.Empty);
        }

    }
}
