/*
 * Pairs an employee with its work group; ValidateNever exempts the pair from MVC model validation.
 */
using Fentavan.ProductionScheduling.WorkGroups;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace Fentavan.ProductionScheduling.Employees
{
    [ValidateNever] //暂时无须验证
    public class EmployeeWithNavigationPropertiesDto
    {
        public EmployeeDto Employee { get; set; }
        public WorkGroupDto WorkGroup { get; set; }
    }
}
