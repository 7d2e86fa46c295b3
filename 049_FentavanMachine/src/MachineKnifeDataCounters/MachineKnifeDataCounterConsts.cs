/*
 * Holds length limits for knife data counter text fields and the default sort clause, which orders
 * ascending by MachineCode.
 */
namespace Fentavan.Machine.MachineKnifeDataCounters
{
    public static class MachineKnifeDataCounterConsts
    {
        private const string DefaultSorting = "{0}MachineCode asc";

        public const int MachineCodeMaxLength = 30;
        public const int MachineNameMaxLength = 50;
        public const int SignalNameMaxLength = 30;
        /// <summary>
        /// True gives "MachineKnifeDataCounter.MachineCode asc"; false gives "MachineCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineKnifeDataCounter." : string.Empty);
        }
    }
}
