/*
 * Holds length limits for the machine CAM detail fields and builds their default sort clause. Each
 * limit is a public compile-time constant, and GetDefaultSorting fills the private DefaultSorting
 * template with either an entity prefix or an empty string.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMachineCams
{
    public static class CatalogProductOrderItemDetailMachineCamConsts
    {
        private const string DefaultSorting = "{0}CNCBarcode1 asc";

        public const Int32 CNCBarcode1MaxLength = 50;

        public const Int32 CNCBarcode2MaxLength = 50;

        public const Int32 EdgebandingProgram1MaxLength = 20;

        public const Int32 EdgebandingProgram2MaxLength = 20;

        public const Int32 EdgebandingProgram3MaxLength = 20;

        public const Int32 EdgebandingProgram4MaxLength = 20;

        public const Int32 GroovingProgram1MaxLength = 20;

        public const Int32 GroovingProgram2MaxLength = 20;

        public const Int32 GroovingProgram3MaxLength = 20;

        public const Int32 GroovingProgram4MaxLength = 20;

        public const Int32 MachineNameMaxLength = 255;

        public const Int32 Mirror1MaxLength = 50;

        public const Int32 Mirror2MaxLength = 50;

        public const Int32 OrderIdMaxLength = 30;

        /// <summary>
        /// Passing true returns "CatalogProductOrderItemDetailMachineCam.CNCBarcode1 asc" and
        /// passing false returns "CNCBarcode1 asc", so only the prefix changes.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailMachineCam." : string.Empty);
        }
    }
}
