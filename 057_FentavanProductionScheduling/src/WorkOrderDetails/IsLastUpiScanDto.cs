/*
 * Carries a bool result with a machine code and two nullable times, which stay null when unset.
 */
using System;

namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    public class IsLastUpiScanDto
    {
        public bool IsLastUpiScan { get; set; }/// 是否是最后一个UPI扫描


        public  string MDCode { get; set; }/// 机台编码

        public DateTime? StartTime { get; set; }//当前机台的工单开始时间

        public DateTime? EndTime { get; set; }//当前机台此工单的结束时间
    }
}
