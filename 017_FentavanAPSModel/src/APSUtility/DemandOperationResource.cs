/*
 * Associates one demand with two maps that share a string key: the map from resource loads to
 * resources, and the minimum quantity needed per resource. It also carries a single
 * HalfOperationFloor value.
 */
using System.Collections.Generic;

namespace Fentavan.APSModel.APSUtility
{
    /// <summary>
    /// 订单需求关联给出每个资源最小的工作数
    /// </summary>
    public class DemandOperationResource
    {
        public OperationDemand OperationDemand { get; set; }
        public Dictionary<string, Dictionary<OperationResourceLoad, OperationResource>> OperationResourceDics { get; set; }
        /// <summary>
        /// <订单号_批次,<资源,最小数量>>
        /// </summary>
        public Dictionary<string, Dictionary<string, double>> OperationResourceNumber { get; set; }

        public double HalfOperationFloor { get; set; }
    }
}
