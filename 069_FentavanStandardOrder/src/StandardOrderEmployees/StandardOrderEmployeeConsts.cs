/*
 * Gives employees a default ordering by BaseSalary and length limits for the code, the name, the
 * remark and the user name.
 */
namespace Fentavan.StandardOrder.StandardOrderEmployees
{
    public static class StandardOrderEmployeeConsts
    {
        private const string DefaultSorting = "{0}BaseSalary asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "StandardOrderEmployee.BaseSalary asc" and false drops the prefix.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderEmployee." : string.Empty);
        }

        public const int EmployeeCodeMaxLength = 30;
        public const int EmployeeNameMaxLength = 256;
        public const int RemarkMaxLength = 150;
        public const int UserNameMaxLength = 256;
    }
}
