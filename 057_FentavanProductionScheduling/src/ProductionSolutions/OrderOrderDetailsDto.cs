/*
 * Links one source order to a solution code, with a flag for creating a production solution and
 * the ids of the selected order detail lines.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class OrderOrderDetailsDto
    {
        //来源ERP的订单表主键
        public string OrderId { get; set; }
        //方案编号
        public string SolutionCode { get; set; }
        public bool IsCreateProductionsolution { get; set; }
        /// <summary>
        /// 订单明细主键
        /// </summary>
        public List<Guid> OrderItemDetailIds { get; set; }
    }
}
