/*
 * Bundles the inputs for one scheduling run: the current time, the demands, the available
 * resources and a configuration.
 */
using Fentavan.APSModel.APSUtility.DateModule;
using Fentavan.APSModel.Frepple;
using System.Collections.Generic;

namespace Fentavan.APSModel.APSUtility
{
    public class OperationParameter
    {
        /// <summary>
        /// 计算当前时间
        /// </summary>
        public Date CurrentTime { get; set; }

        /// <summary>
        /// 计算的过程中涉及到的计划任务，和替代任务
        /// </summary>
        public List<OperationDemand> operationDemands { get; set; }

        /// <summary>
        /// 所拥有的节点信息
        /// </summary>
        public List<OperationResource> OperationResources { get; set; }

        /// <summary>
        /// Defaults to a new APSConfig, so callers that never set it get that class's defaults.
        /// </summary>
        public APSConfig Aspconfig { get; set; } = new APSConfig();
    }
}
