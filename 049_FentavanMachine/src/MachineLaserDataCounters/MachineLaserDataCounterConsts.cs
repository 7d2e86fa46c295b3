/*
 * Holds length limits and the default ascending MachineCode sort for laser data counters.
 */
namespace Fentavan.Machine.MachineLaserDataCounters
{
    public static class MachineLaserDataCounterConsts
    {
        private const string DefaultSorting = "{0}MachineCode asc";

        public const int MachineCodeMaxLength = 30;
        public const int MachineNameMaxLength = 50;
        /// <summary>
        /// True gives "MachineLaserDataCounter.MachineCode asc"; false gives "MachineCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineLaserDataCounter." : string.Empty);
        }
    }
}
