/*
 * Length limits for machine COM port records, covering the port, user name and machine code, with
 * ComPort ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.MachineComPorts
{
    public static class MachineComPortConsts
    {
        private const string DefaultSorting = "{0}ComPort asc";

        public const int ComPortMaxLength = 100;
        public const int UserNameMaxLength = 256;
        public const int MachineCodeMaxLength = 30;

        /// <summary>
        /// True gives "MachineComPort.ComPort asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineComPort." : string.Empty);
        }
    }
}
