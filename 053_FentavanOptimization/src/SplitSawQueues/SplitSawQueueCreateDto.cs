/*
 * Input for creating a queue row. The status defaults to the first enum value, and StartTime is
 * nullable, so a row can be created without one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.Optimization.SplitSawQueues
{
    public class SplitSawQueueCreateDto
    {
        [Required]
        [StringLength(100)]
        public string SawFileName { get; set; }

        [Required]
        public SplitStatusType SplitStatusType { get; set; } = Enum.GetValues(typeof(SplitStatusType)).Cast<SplitStatusType>().ToList()[0];

        [Required]
        public DateTime ImportTime { get; set; }

        public DateTime? StartTime { get; set; }

        public int MaxStackingHeight { get; set; }

    }
}
