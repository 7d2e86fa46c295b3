/*
 * Gives machine employee records a default ordering by MachineId and length limits of 20 for
 * MDCode and 30 for EmployeeCode.
 */
namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    public static class StandardOrderMachineEmployeeConsts
    {
        private const string DefaultSorting = "{0}MachineId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderMachineEmployee." : string.Empty);
        }

        public const int MDCodeMaxLength = 20;
        public const int EmployeeCodeMaxLength = 30;
    }
}
