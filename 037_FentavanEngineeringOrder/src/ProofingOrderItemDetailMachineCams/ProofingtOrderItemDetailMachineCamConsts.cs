/*
 * Holds length limits for the machine CAM strings of an item detail and a default sort by
 * CNCBarcode1 ascending. The four edgebanding program slots and the four grooving program slots
 * each allow 20 characters, and MachineName allows 255.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailMachineCams
{
    public static class ProofingtOrderItemDetailMachineCamConsts
    {
        private const string DefaultSorting = "{0}CNCBarcode1 asc";
        public const int CNCBarcode1MaxLength = 50;
        public const int CNCBarcode2MaxLength = 50;
        public const int EdgebandingProgram1MaxLength = 20;
        public const int EdgebandingProgram2MaxLength = 20;
        public const int EdgebandingProgram3MaxLength = 20;
        public const int EdgebandingProgram4MaxLength = 20;
        public const int GroovingProgram1MaxLength = 20;
        public const int GroovingProgram2MaxLength = 20;
        public const int GroovingProgram3MaxLength = 20;
        public const int GroovingProgram4MaxLength = 20;
        public const int MachineNameMaxLength = 255;
        public const int Mirror1MaxLength = 50;
        public const int Mirror2MaxLength = 50;
        public const int OrderIdMaxLength = 30;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // The prefix spelled here is "ProofingtOrderItemDetailMachineCam.", so passing true
            // yields "ProofingtOrderItemDetailMachineCam.CNCBarcode1 asc".
            return string.Format(DefaultSorting, withEntityName ? "ProofingtOrderItemDetailMachineCam." : string.Empty);
        }
    }
}
