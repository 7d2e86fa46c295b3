/*
 * Input for generating production batches from a solution number, with a date list per string key
 * and switches for splitting, optimization and queue creation.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class CreateEngineerProductionBatchInput
    {
        public string SolutionNo { get; set; }

        /// <summary>
        /// Each string key maps to its own list of dates, and a key can appear at most once.
        /// </summary>
        public Dictionary<string, List<DateTime>> ProductionBatchDateTime { get; set; }

        /// <summary>
        /// 拆分方式
        /// </summary>
        public string RoutingSplit { get; set; }

        /// <summary>
        /// 是否需要排版优化
        /// </summary>
        public bool isOptimize { get; set; }

        /// <summary>
        /// 方案前缀
        /// </summary>
        public string SolutionPreffix { get; set; }
        /// <summary>
        /// 直接生成生产单元不需要生成优化队列
        /// </summary>
        public bool IsCreateOptimizeQueue { get; set; }
    }
}
