/*
 * Maximum string lengths for machine and CAM data on order item details. There are two barcode and
 * two mirror fields at 50 characters each, and four edgebanding and four grooving program fields
 * at 20 each.
 */
namespace Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams
{
    public static class StandardOrderItemDetailMachineCamConsts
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
        /// <summary>
        /// MachineName allows 255 characters, the largest limit in this set.
        /// </summary>
        public const int MachineNameMaxLength = 255;
        public const int Mirror1MaxLength = 50;
        public const int Mirror2MaxLength = 50;
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderItemDetailMachineCam.CNCBarcode1 asc, and passing
            // false yields CNCBarcode1 asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderItemDetailMachineCam." : string.Empty);
        }

    }
}
