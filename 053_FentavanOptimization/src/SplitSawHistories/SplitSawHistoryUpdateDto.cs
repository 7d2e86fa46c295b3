/*
 * Replacement values for an existing history row, with the same members and limits as the create
 * DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.SplitSawQueues;

namespace Fentavan.Optimization.SplitSawHistories
{
    public class SplitSawHistoryUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string SawFileName { get; set; }

        /// <summary>
        /// There is no initializer here, so an omitted status binds to the enum's zero value.
        /// [Required] cannot reject it, because a non-nullable enum is never null.
        /// </summary>
        [Required]
        public SplitStatusType SplitStatusType { get; set; }

        [Required]
        public DateTime ImportTime { get; set; }

        [Required]
        public DateTime StartTime { get; set; }

        public string ExceptionMsg { get; set; }
    }
}
