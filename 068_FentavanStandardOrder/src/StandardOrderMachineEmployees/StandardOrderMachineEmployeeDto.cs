/*
 * Machine-employee binding as returned to clients: both Guid ids, their codes and the two enum
 * states, plus Id and audit fields from the base class.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    public class StandardOrderMachineEmployeeDto : AuditedEntityDto<Guid>
    {
        public Guid MachineId { get; set; }

        public Guid EmployeeId { get; set; }

        public string MDCode { get; set; }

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
