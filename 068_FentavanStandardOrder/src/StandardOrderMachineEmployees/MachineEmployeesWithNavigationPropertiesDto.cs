/*
 * Groups a machine-employee link with its employee, its machine and a multilingual setting in one
 * result object; any part that is not filled stays null.
 */
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderEmployees;
using Fentavan.StandardOrder.StandardOrderMachineEmployees;
using Fentavan.StandardOrder.StandardOrderMachines;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    public class MachineEmployeesWithNavigationPropertiesDto
    {
        public StandardOrderMachineEmployeeDto StandardOrderMachineEmployeeDto { get; set; }
        public StandardOrderEmployeeDto StandardOrderEmployee { get; set; }
        public StandardOrderMachineDto StandardOrderMachine { get; set; }

        public SettingMultilingualDto SettingMultilingual { get; set; }
    }
}
