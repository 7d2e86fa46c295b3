/*
 * Input for binding an employee to a machine, checked by data annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    public class StandardOrderMachineEmployeeCreateDto
    {
        /// <summary>
        /// A Guid is never null, so an omitted id binds as Guid.Empty.
        /// </summary>
        [Required]
        public Guid MachineId { get; set; }
        [Required]
        public Guid EmployeeId { get; set; }
        /// <summary>
        /// Optional codes, capped at 20 characters here and at 30 for EmployeeCode.
        /// </summary>
        [StringLength(20)]
        public string MDCode { get; set; }
        [StringLength(30)]
        public string EmployeeCode { get; set; }
        /// <summary>
        /// 绑定状态
        /// </summary>
        public BingType BingType { get; set; }
        /// <summary>
        /// 绑定类型：当前上岗、技能状态
        /// </summary>
        public EmployeeStatus EmployeeStatus { get; set; }
    }
}
