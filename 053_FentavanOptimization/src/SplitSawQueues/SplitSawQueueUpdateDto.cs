/*
 * Replacement values for a queue row. The status has no default here, and MaxStackingHeight is an
 * int with no range check, so zero or negative values pass.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.SplitSawQueues
{
    public class SplitSawQueueUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string SawFileName { get; set; }

        [Required]
        public SplitStatusType SplitStatusType { get; set; }

        [Required]
        public DateTime ImportTime { get; set; }

        public DateTime? StartTime { get; set; }

        public int MaxStackingHeight { get; set; }
    }
}
