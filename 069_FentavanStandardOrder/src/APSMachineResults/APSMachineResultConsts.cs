/*
 * Holds the MDCode length limit and a default sort clause: GetDefaultSorting(true) gives
 * "APSMachineResult.MachineId asc", and false gives "MachineId asc".
 */
namespace Fentavan.StandardOrder.APSMachineResults
{
    public static class APSMachineResultConsts
    {
        private const string DefaultSorting = "{0}MachineId asc";

        public const int MDCodeMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "APSMachineResult." : string.Empty);
        }

    }
}
