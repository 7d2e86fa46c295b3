/*
 * Settings for creating production batches: a solution number and prefix, a routing split string,
 * several boolean switches, and an optional production line given both as text and as a Guid. No
 * attribute enforces any of them.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class CreateProductionBatchInput
    {
        public string SolutionNo { get; set; }
        /// <summary>
        /// Each string key maps to a list of DateTime values. The default string comparer is
        /// case-sensitive, so keys that differ only in case become separate entries.
        /// </summary>
        public Dictionary<string,List< DateTime>> ProductionBatchDateTime { get; set; }
        public string RoutingSplit { get; set; }
        public bool isOptimize { get; set; }
        public string SolutionPreffix { get; set; }
        public bool IsCreateOptimizeQueue { get; set; }
        public bool IsCreateOrderPoolByFactory { get; set; }
        public bool IsMatchProductionLine { get; set; }
        public string ProductionLine { get; set; }
        public Guid? ProductionLineId { get; set; }
    }
}
