/*
 * Employee field length limits; employee lists sort by EmployeeCode ascending by default.
 */
namespace Fentavan.ProductionScheduling.Employees
{
    public static class EmployeeConsts
    {
        private const string DefaultSorting = "{0}EmployeeCode asc";

        public const int EmployeeCodeMaxLength = 30;
        public const int EmployeeNameMaxLength = 30;
        public const int RemarkMaxLength = 150;

        /// <summary>
        /// Adds the "Employee." prefix only when withEntityName is true, giving
        /// "Employee.EmployeeCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Employee." : string.Empty);
        }
    }
}
