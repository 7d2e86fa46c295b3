/*
 * Holds the personnel permission names as constants. Each one is built from GroupName without a
 * ".Basic." segment, so Employees.Edit becomes "Personnel.Employees.Edit" and
 * EmployeeSalarys.GenerateSalary becomes "Personnel.EmployeeSalarys.GenerateSalary".
 */
namespace Fentavan.ProductionScheduling.Permissions
{
    public class PersonnelPermissions
    {
        public const string GroupName = "Personnel";
        public class Employees
        {
            public const string Default = GroupName + ".Employees";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class EmployeeSalarys
        {
            public const string Default = GroupName + ".EmployeeSalarys";
            public const string GenerateSalary = Default + ".GenerateSalary";
        }
    }
}
