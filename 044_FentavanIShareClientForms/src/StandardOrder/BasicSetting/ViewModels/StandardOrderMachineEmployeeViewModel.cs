/*
 * Links one machine to one employee by Guid, with the machine code and employee code carried
 * alongside for display; Id is hidden.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class StandardOrderMachineEmployeeViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// Required on a non-nullable Guid always passes, since Guid.Empty still counts as a value.
        /// </summary>
        [Required]
        public Guid MachineId { get; set; }
        [Required]
        public Guid EmployeeId { get; set; }

        /// <summary>
        /// 机台编码
        /// </summary>
        public string MDCode { get;set; }

        /// <summary>
        /// 员工编码
        /// </summary>
        public string EmployeeCode { get; set; }
    }
}
