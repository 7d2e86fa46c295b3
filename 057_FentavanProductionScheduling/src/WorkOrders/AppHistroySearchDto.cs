/*
 * Carries a history search result for one work order: its identifiers, a nullable status, scan and
 * total counts, two area figures, and a list of per-operation entries. Each entry holds an
 * operation name, that operation's order number and its parts and total areas.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    public class AppHistroySearchDto
    {
        public string? Wono { get; set; }
        public string? PlanNo { get; set; }
        public string? OrderId { get; set; }
        public string? Operation { get; set; }
        public WonoStatus? Status { get; set; }
        public int? TotalCnt { get; set; }
        public int? ScanCnt { get; set; }
        public float? TotalArea { get; set; }
        public float? PartsArea { get; set; }
        /// <summary>
        /// This list is not initialized here, so it stays null until a producer assigns one.
        /// </summary>
        public List<ProcedureInfo>  procedureInfos { get; set; }

    }
    public class ProcedureInfo
    {
        public string? OperationName { get; set; }
        public string? OperationWono { get; set; }
        public float? OperationPartsArea { get; set; }
        public float? OperationTotalArea { get; set; }
    }
}
