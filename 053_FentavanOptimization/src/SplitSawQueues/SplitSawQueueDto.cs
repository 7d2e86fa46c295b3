/*
 * Read model for one queue row, with Id from EntityDto<Guid>. StartTime may be null here, unlike
 * in the history DTOs.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.SplitSawQueues
{
    public class SplitSawQueueDto : EntityDto<Guid>
    {
        public string SawFileName { get; set; }

        public SplitStatusType SplitStatusType { get; set; }

        public DateTime ImportTime { get; set; }

        public DateTime? StartTime { get; set; }

        public int MaxStackingHeight { get; set; }

    }
}
