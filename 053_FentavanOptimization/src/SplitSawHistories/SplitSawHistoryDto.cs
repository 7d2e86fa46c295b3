/*
 * Read model for one split-saw history row, with Id from EntityDto<Guid>. Unlike the queue DTO,
 * StartTime here is never null.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.Optimization.SplitSawQueues;

namespace Fentavan.Optimization.SplitSawHistories
{
    public class SplitSawHistoryDto : EntityDto<Guid>
    {
        public string SawFileName { get; set; }

        public SplitStatusType SplitStatusType { get; set; }

        public DateTime ImportTime { get; set; }

        public DateTime StartTime { get; set; }

        public string ExceptionMsg { get; set; }
    }
}
