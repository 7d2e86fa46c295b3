/*
 * Holds the default ordering and the length limits for the extension data of batch detail parts.
 * GetDefaultSorting builds ordering text from one template with an optional entity prefix. The
 * numbered field families are Prfid and Prfname for slots 5 to 12, Prfproducer for 1 to 4,
 * ProductInfo for 1 to 10, and ProfilComment and ProfilOrderid for 1 to 12.
 */
namespace Fentavan.StandardOrder.StandardProductionBatchDetailPartExtends
{
    public static class StandardProductionBatchDetailPartExtendConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "StandardProductionBatchDetailPartExtend.OrderId asc" and false gives
            // "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionBatchDetailPartExtend." : string.Empty);
        }

        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// PlanNo allows 40, as it does in the other batch detail constant classes.
        /// </summary>
        public const int PlanNoMaxLength = 40;
        /// <summary>
        /// Prfid and Prfname numbering starts at 5 here. Slots 1 to 4 of those families are
        /// declared in StandardProductionBatchDetailPartConsts with the same limit of 100.
        /// </summary>
        public const int Prfid10MaxLength = 100;
        public const int Prfid11MaxLength = 100;
        public const int Prfid12MaxLength = 100;
        public const int Prfid5MaxLength = 100;
        public const int Prfid6MaxLength = 100;
        public const int Prfid7MaxLength = 100;
        public const int Prfid8MaxLength = 100;
        public const int Prfid9MaxLength = 100;
        public const int Prfname10MaxLength = 100;
        public const int Prfname11MaxLength = 100;
        public const int Prfname12MaxLength = 100;
        public const int Prfname5MaxLength = 100;
        public const int Prfname6MaxLength = 100;
        public const int Prfname7MaxLength = 100;
        public const int Prfname8MaxLength = 100;
        public const int Prfname9MaxLength = 100;
        /// <summary>
        /// Each Prfproducer slot allows 80, the same as the ProductInfo slots below.
        /// </summary>
        public const int Prfproducer1MaxLength = 80;
        public const int Prfproducer2MaxLength = 80;
        public const int Prfproducer3MaxLength = 80;
        public const int Prfproducer4MaxLength = 80;
        public const int ProductInfo1MaxLength = 80;
        public const int ProductInfo10MaxLength = 80;
        public const int ProductInfo2MaxLength = 80;
        public const int ProductInfo3MaxLength = 80;
        public const int ProductInfo4MaxLength = 80;
        public const int ProductInfo5MaxLength = 80;
        public const int ProductInfo6MaxLength = 80;
        public const int ProductInfo7MaxLength = 80;
        public const int ProductInfo8MaxLength = 80;
        public const int ProductInfo9MaxLength = 80;
        /// <summary>
        /// Every ProfilComment and ProfilOrderid slot is capped at 32. Within each family the names
        /// run 1, 10, 11, 12, 2 and onward because they are sorted as text.
        /// </summary>
        public const int ProfilComment1MaxLength = 32;
        public const int ProfilComment10MaxLength = 32;
        public const int ProfilComment11MaxLength = 32;
        public const int ProfilComment12MaxLength = 32;
        public const int ProfilComment2MaxLength = 32;
        public const int ProfilComment3MaxLength = 32;
        public const int ProfilComment4MaxLength = 32;
        public const int ProfilComment5MaxLength = 32;
        public const int ProfilComment6MaxLength = 32;
        public const int ProfilComment7MaxLength = 32;
        public const int ProfilComment8MaxLength = 32;
        public const int ProfilComment9MaxLength = 32;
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
    }
}
