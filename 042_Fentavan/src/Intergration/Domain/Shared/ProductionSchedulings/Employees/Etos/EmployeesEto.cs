/*
 * Holds one employee's code, name, base salary, coefficient, user and work group, all nullable; a
 * second type wraps a list of them in a public field, not a property, that starts as null.
 */
namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.Employees.Etos
{
    public class EmployeesEto
    {
        public string? EmployeeCode { get; set; }
        public string? EmployeeName { get; set; }
        public decimal? BaseSalary { get; set; }
        public decimal? Coefficient { get; set; }
        public Guid? UserId { get; set; }
        public string? Remark { get; set; }
        public Guid? WorkGroupId { get; set; }
    }

    public class EmployeesFindEto
    {
        public List<EmployeesEto> employeesEtos;
    }
}
