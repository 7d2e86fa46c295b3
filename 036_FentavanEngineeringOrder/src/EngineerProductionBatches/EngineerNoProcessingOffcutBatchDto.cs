/*
 * Row shape for a batch in the no-processing offcut view, with release details, an offcut count
 * and the batch status as an int.
 */
using System;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerNoProcessingOffcutBatchDto
    {
        public string PlanNo { get; set; }
        public bool? IsRelease { get; set; }
        public string ReleaseHandler { get; set; }
        public DateTime? ReleaseDate { get; set; }
        public DateTime? CreationTime { get; set; }
        public int OffcutCnt { get; set; }
        public int BatchStatus { get; set; }
    }
}
