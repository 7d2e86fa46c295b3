/*
 * Input for GetAPSMachineResultsForSchedulingTimeAsync, holding an order delivery date and a
 * scheduling time, with property names kept as written.
 */
using System;

namespace Fentavan.StandardOrder.APSMachineResults
{
    public  class GetAPSMachineResultsForSchedulingTimeInput
    {
        /// <summary>
        /// 订单交货期
        /// </summary>
        public DateTime orderdeliveryTime { get; set; }
        /// <summary>
        /// 排产时间
        /// </summary>
        public DateTime schedulingTime { get; set; }
    }
}
