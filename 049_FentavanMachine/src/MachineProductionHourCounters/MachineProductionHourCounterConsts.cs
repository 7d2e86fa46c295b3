/*
 * Holds length limits for hourly production counter fields; the default sort orders ascending by
 * CounterValue, not by machine.
 */
namespace Fentavan.Machine.MachineProductionHourCounters
{
    public static class MachineProductionHourCounterConsts
    {
        private const string DefaultSorting = "{0}CounterValue asc";

        public const int DescriptionMaxLength = 30;
        public const int MachineCodeMaxLength = 50;
        public const int MachineNameMaxLength = 50;
        /// <summary>
        /// True gives "MachineProductionHourCounter.CounterValue asc"; false gives "CounterValue
        /// asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineProductionHourCounter." : string.Empty);
        }
    }
}
