/*
 * Input for creating a split-saw history row, checked by data-annotation validation before use.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fentavan.Optimization.SplitSawQueues;

namespace Fentavan.Optimization.SplitSawHistories
{
    public class SplitSawHistoryCreateDto
    {
        [Required]
        [StringLength(100)]
        public string SawFileName { get; set; }

        /// <summary>
        /// Defaults to the first value Enum.GetValues returns, which is the member with the lowest
        /// underlying value. The [0] index throws if the enum declares no members.
        /// </summary>
        [Required]
        public SplitStatusType SplitStatusType { get; set; } = Enum.GetValues(typeof(SplitStatusType)).Cast<SplitStatusType>().ToList()[0];

        [Required]
        public DateTime ImportTime { get; set; }

        [Required]
        public DateTime StartTime { get; set; }

        public string ExceptionMsg { get; set; }

    }
}
