/*
 * Row shape for a batch summary: plan number, nullable release details and creation time, an
 * offcut count, and a batch status held as a plain int rather than the BatchStatus enum.
 */
using System;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public   class NoProcessingOffcutBatchDto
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
