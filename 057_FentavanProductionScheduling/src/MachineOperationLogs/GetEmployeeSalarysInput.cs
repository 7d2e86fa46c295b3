/*
 * Query input for the employee salary table: paging and sorting, login times given as strings
 * rather than DateTime, and an optional double coefficient and decimal base salary.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.MachineOperationLogs
{
    public class GetEmployeeSalarysInput : PagedAndSortedResultRequestDto
    {
        public string LoginTime { get; set; }
        public string LoginOutTime { get; set; }
        public string EmployeeName { get; set; }
        public double? Coefficient { get; set; }
        public decimal? BaseSalary { get; set; }
    }
}
