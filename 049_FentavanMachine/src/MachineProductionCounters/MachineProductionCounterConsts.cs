/*
 * Holds length limits for production counter text fields and the default sort clause, which orders
 * ascending by MachineCode.
 */
namespace Fentavan.Machine.MachineProductionCounters
{
    public static class MachineProductionCounterConsts
    {
        private const string DefaultSorting = "{0}MachineCode asc";

        public const int MachineCodeMaxLength = 30;
        public const int MachineNameMaxLength = 30;
        public const int DescriptionMaxLength = 30;
        /// <summary>
        /// True gives "MachineProductionCounter.MachineCode asc"; false gives "MachineCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineProductionCounter." : string.Empty);
        }
    }
}
