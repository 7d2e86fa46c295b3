/*
 * Input naming one UserId, an optional MachineId and OperationId, a BingType value and an IsUnBing
 * flag that is false unless set.
 */
using Fentavan.StandardOrder.StandardOrderMachineEmployees;
using System;

namespace Fentavan.StandardOrder.StandardOrderEmployeeCalendars
{
    public class UpdateBingDataInput
    {
        //机器ID
        public Guid? MachineId { get; set; }
        //工序ID
        public Guid? OperationId { get; set; }
        //绑定类型
        public BingType BingType { get; set; }
        //员工ID
        public Guid UserId { get; set; }
        //是否是解绑操作
        public bool IsUnBing { get; set; }
    }
}
