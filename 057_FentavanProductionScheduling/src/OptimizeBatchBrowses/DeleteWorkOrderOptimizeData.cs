/*
 * Pairs a Wono string with an optimizeParameters string list in one request object.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.OptimizeBatchBrowses
{
    //删除参数：
    //订单号
    //订单算料参数列表 -可以有多个
    public class DeleteWorkOrderOptimizeData
    {
        public string Wono { get; set; }
        public List<string> optimizeParameters { get; set; }
    }
}
