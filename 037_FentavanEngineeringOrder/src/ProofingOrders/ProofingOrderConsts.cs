/*
 * Holds a small groove value holder, the maximum string lengths for proofing orders and their
 * default sort expression. The limits are plain int constants, so their values are compiled into
 * every caller, and changing one means rebuilding whatever uses it. GetDefaultSorting fills the
 * private sort template with an optional entity prefix.
 */
namespace Fentavan.EngineeringOrder.ProofingOrders
{

    /// <summary>
    /// Every member is optional. The floats are nullable, so a missing value stays null instead of
    /// becoming zero, and no length limit is applied to GrooveORTYPE here.
    /// </summary>
    public class EngineerGrooveJsonObject
    {

        public float? GrooveDE { get; set; }

        public float? GrooveLength { get; set; }

        public float? GrooveWI { get; set; }

        public string GrooveORTYPE { get; set; }
    }

    /// <summary>
    /// Every limit and the default sort field match StandardOrderConsts one for one, so the two
    /// sets stay aligned only if both are edited together.
    /// </summary>
    public static class ProofingOrderConsts
    {
        /// <summary>
        /// The template has one placeholder for the entity prefix and sorts ascending by Address.
        /// </summary>
        private const string DefaultSorting = "{0}Address asc";
        public const int AddressMaxLength = 300;
        public const int AdmiterMaxLength = 256;
        public const int ArticlenoMaxLength = 30;
        public const int AuditNameMaxLength = 50;
        public const int ClientMaxLength = 80;
        public const int ClosingPersonMaxLength = 256;
        public const int Colour1MaxLength = 80;
        public const int Colour2MaxLength = 80;
        public const int Colour3MaxLength = 80;
        public const int Colour4MaxLength = 80;
        public const int Colour5MaxLength = 80;
        public const int CommMaxLength = 80;
        public const int ConsigneeMaxLength = 256;
        public const int ContactMaxLength = 300;
        public const int CustomerMaxLength = 80;
        public const int DataAuditorMaxLength = 20;
        public const int DealerShipNameMaxLength = 256;
        public const int DeliveryWayMaxLength = 50;
        public const int DesignMaxLength = 30;
        public const int DoorColourMaxLength = 80;
        public const int DwgAuditorMaxLength = 20;
        public const int EmployeeMaxLength = 30;
        public const int ExpressDeliveryAddressMaxLength = 300;
        public const int FCodeMaxLength = 20;
        public const int HandlerMaxLength = 20;
        public const int LogDeliveryAddressMaxLength = 300;
        public const int LogisticsMaxLength = 50;
        public const int LogisticsTelMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int OrderInfo1MaxLength = 80;
        public const int OrderInfo10MaxLength = 80;
        public const int OrderInfo2MaxLength = 80;
        public const int OrderInfo3MaxLength = 80;
        public const int OrderInfo4MaxLength = 80;
        public const int OrderInfo5MaxLength = 80;
        public const int OrderInfo6MaxLength = 80;
        public const int OrderInfo7MaxLength = 80;
        public const int OrderInfo8MaxLength = 80;
        public const int OrderInfo9MaxLength = 80;
        public const int ParentOrderIdMaxLength = 30;
        public const int ProgramMaxLength = 80;
        public const int RemarkMaxLength = 150;
        public const int StandardPartCodeMaxLength = 32;
        public const int TextLongMaxLength = 255;
        public const int TextShortMaxLength = 255;
        public const int WSCodeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives ProofingOrder.Address asc. Passing false puts an empty string in
            // the placeholder and gives Address asc.
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrder." : string.Empty);
        }

    }
}
