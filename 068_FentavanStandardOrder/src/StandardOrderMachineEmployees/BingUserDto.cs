using System;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    /// <summary>
    /// 人员和工位中间表
    /// </summary>
    public class BingUserDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 用户Id
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 工位Id
        /// </summary>
        public Guid MachineId { get; set; }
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
