/*
 * Carries the filter values for a proofing-order lookup: a list of order ids, audit and import
 * status codes, a solution code, a sales order number, and nullable flags for production-solution
 * creation, completion and closing.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.ProofingOrders
{
    /// <summary>
    /// 查询专属输入参数
    /// </summary>
    public class GetProofingOrderWithOrderPoolsInput
    {
        public GetProofingOrderWithOrderPoolsInput()
        {
        }
        
        public List<string> OrderIds { get; set; }

        /// <summary>
        /// A plain int, so an omitted audit status arrives as 0, whereas the Boolean? flags below
        /// stay null when not given.
        /// </summary>
        public int auditStatus { get; set; }

        public Boolean? IsCreateProductionSolution { get; set; }
        public string SolutionCode { get; set; }
        
        public Boolean? IsCompleteProductionSolution { get; set; }

        public string SalesOrderNo { get; set; }

        public Boolean? isClose { get; set; }

        /// <summary>
        /// 导入订单状态
        /// </summary>
        public int importOrderStatus { get; set; }
    }

}
