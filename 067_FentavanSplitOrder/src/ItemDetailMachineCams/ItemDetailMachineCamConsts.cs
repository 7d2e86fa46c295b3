/*
 * Holds length limits for the machine CAM fields and builds the default ordering text, OrderId
 * ascending.
 */
namespace Fentavan.SplitOrder.ItemDetailMachineCams
{
    public static class ItemDetailMachineCamConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        public const int MachineNameMaxLength = 255;
        /// <summary>
        /// The four edgebanding program fields and the four grooving program fields allow 20
        /// characters each.
        /// </summary>
        public const int EdgebandingProgram1MaxLength = 20;
        public const int EdgebandingProgram2MaxLength = 20;
        public const int EdgebandingProgram3MaxLength = 20;
        public const int EdgebandingProgram4MaxLength = 20;
        public const int GroovingProgram1MaxLength = 20;
        public const int GroovingProgram2MaxLength = 20;
        public const int GroovingProgram3MaxLength = 20;
        public const int GroovingProgram4MaxLength = 20;
        /// <summary>
        /// The Mirror and CNCBarcode pairs allow 50 characters each, and MachineName allows 255.
        /// </summary>
        public const int Mirror1MaxLength = 50;
        public const int Mirror2MaxLength = 50;
        public const int CNCBarcode1MaxLength = 50;
        public const int CNCBarcode2MaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With withEntityName true the text is "ItemDetailMachineCam.OrderId asc"; with false
            // it is "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailMachineCam." : string.Empty);
        }
    }
}
