/*
 * Carries an employee name with its MDCode and WGCode and an optional OnlineDuration value.
 */
namespace Fentavan.ProductionScheduling.Machines
{
    public class EmployeeManageDto
    {
        public string EmployeeName { get; set; }
        public string MDCode { get; set; }
        public string WGCode { get; set; }
        public double? OnlineDuration { get; set; }
    }
}
