/*
 * Holds length limits for an engineer order item's machine CAM fields and a default sort clause
 * that orders by CNCBarcode1 ascending. Edgebanding and grooving programs each have four numbered
 * slots of 20 characters, and barcodes and mirrors each have two slots of 50.
 */
namespace Fentavan.StandardOrder.EngineerOrderItemDetailMachineCams
{
    public static class EngineerOrderItemDetailMachineCamConsts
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
        /// MachineName allows 255 characters, the longest limit here.
        /// </summary>
        public const int MachineNameMaxLength = 255;
        public const int Mirror1MaxLength = 50;
        public const int Mirror2MaxLength = 50;
        public const int OrderIdMaxLength = 30;


        /// <summary>
        /// True gives "EngineerOrderItemDetailMachineCam.CNCBarcode1 asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderItemDetailMachineCam." : string.Empty);
        }

    }
}
