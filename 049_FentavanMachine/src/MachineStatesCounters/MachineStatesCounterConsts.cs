/*
 * Holds length limits and the default ascending MachineCode sort for machine state counters.
 */
namespace Fentavan.Machine.MachineStatesCounters
{
    public static class MachineStatesCounterConsts
    {
        private const string DefaultSorting = "{0}MachineCode asc";

        public const int MachineCodeMaxLength = 30;
        public const int MachineNameMaxLength = 30;
        /// <summary>
        /// True gives "MachineStatesCounter.MachineCode asc"; false gives "MachineCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineStatesCounter." : string.Empty);
        }
    }
}
