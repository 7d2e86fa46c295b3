/*
 * Bundles an employee DTO, a machine DTO, a SettingMultilingualDto and the machine-employee view
 * model into one row.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.SettingMultilinguals;
    using Fentavan.StandardOrder.StandardOrderEmployees;
    using Fentavan.StandardOrder.StandardOrderMachines;

    public class StandardOrderMachineEmployeeWithViewModel
    {
        public StandardOrderEmployeeDto StandardOrderEmployee { get; set; }
        public StandardOrderMachineDto StandardOrderMachine { get; set; }

        public SettingMultilingualDto SettingMultilingual { get; set; }

        /// <summary>
        /// Despite its name, StandardOrderMachineEmployeeDto holds the view model type, not a DTO.
        /// </summary>
        public StandardOrderMachineEmployeeViewModel StandardOrderMachineEmployeeDto { get; set; }
    }
}
