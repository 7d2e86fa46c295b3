/*
 * Maximum lengths for department code, name and remark, and the default sort. It is
 * "Department.DepartmentCode asc" when withEntityName is true, otherwise "DepartmentCode asc".
 */
namespace Fentavan.Warehouse.Departments
{
    public static class DepartmentConsts
    {
        private const string DefaultSorting = "{0}DepartmentCode asc";

        public const int DepartmentCodeMaxLength = 20;

        public const int DepartmentNameMaxLength = 50;

        public const int RemarkMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Department." : string.Empty);
        }
    }
}
