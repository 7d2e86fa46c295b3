/*
 * Defines length limits for item-detail edge strings and a default sort by OrderId ascending. The
 * fields come in numbered sets: PRFBESTELLUNG and PRFPRODUCER run from 1 to 4, while Prfid,
 * Prfname, ProfilComment and ProfilOrderid run from 1 to 12. Within each set, all slots currently
 * share one value.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailEdges
{
    public static class ProofingOrderItemDetailEdgeConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// The four PRFBESTELLUNG slots each allow 32 characters.
        /// </summary>
        public const int PRFBESTELLUNG1MaxLength = 32;
        public const int PRFBESTELLUNG2MaxLength = 32;
        public const int PRFBESTELLUNG3MaxLength = 32;
        public const int PRFBESTELLUNG4MaxLength = 32;
        /// <summary>
        /// The twelve Prfid slots allow 100 characters each. They are listed as 1, 10, 11, 12 and
        /// then 2 to 9, so the slots are not in numeric order.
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
        /// The twelve Prfname slots share the Prfid limit of 100.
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
        /// Only four PRFPRODUCER slots exist, against twelve for the identifier, name, comment and
        /// order-id sets.
        /// </summary>
        public const int PRFPRODUCER1MaxLength = 80;
        public const int PRFPRODUCER2MaxLength = 80;
        public const int PRFPRODUCER3MaxLength = 80;
        public const int PRFPRODUCER4MaxLength = 80;
        /// <summary>
        /// ProfilComment slots allow 80 characters, and the ProfilOrderid slots below allow 32.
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
            // With true the result is "ProofingOrderItemDetailEdge.OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderItemDetailEdge." : string.Empty);
        }
    }
}
