using System;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.OrderStatuses.Etos
{
    /// <summary>
    /// Marked [Serializable] for binary or remoting serializers; JSON serializers ignore the
    /// attribute.
    /// </summary>
    [Serializable]
    public class OrderOrdersEto
    {
        /// <summary>
        /// 加工配置ID
        /// </summary>
        public Guid? productinsolutionconfigId { get; set; }

        /// <summary>
        /// 加工配置编码（方案编号）
        /// </summary>
        public string productionsolutionconfigCode { get; set; }

        /// <summary>
        /// 方案号
        /// </summary>
        public string SolutionNo { get; set; }

        /// <summary>
        /// 订单ID列表
        /// </summary>
        public List<string> OrderIds { get; set; }
    }
}
