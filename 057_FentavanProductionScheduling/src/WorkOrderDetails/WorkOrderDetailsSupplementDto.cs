/*
 * Input naming a Upi, a MachineId and OperatePeople; MachineId has no validation attribute, so an
 * omitted value is not rejected here.
 */
using System;

namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    /// <summary>
    /// UPI缺陷处理补扫方法
    /// </summary>
  public  class WorkOrderDetailsSupplementDto
    {
        public string Upi { get; set; }

        public Guid  MachineId { get; set; }

        public string OperatePeople { get; set; }

       
    }
}
