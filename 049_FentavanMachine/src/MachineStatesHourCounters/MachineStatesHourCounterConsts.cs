/*
 * Holds length limits for hourly machine state counter fields, all set to 50, and the default sort
 * clause, which orders ascending by CounterValue.
 */
namespace Fentavan.Machine.MachineStatesHourCounters
{
    public static class MachineStatesHourCounterConsts
    {
        private const string DefaultSorting = "{0}CounterValue asc";

        public const int MachineCodeMaxLength = 50;
        public const int MachineNameMaxLength = 50;
        public const int StateDescriptionMaxLength = 50;
        public const int StateNameMaxLength = 50;
        /// <summary>
        /// True gives "MachineStatesHourCounter.CounterValue asc"; false drops the entity prefix.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineStatesHourCounter." : string.Empty);
        }
    }
}
