/*
 * Output shape of a check queue log, with the Id and the creation and modification audit fields
 * from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.JsonCheckQueueLogs
{
    public class JsonCheckQueueLogDto : AuditedEntityDto<Guid>
    {
        public string FileName { get; set; }

        public CheckStatus CheckStatus { get; set; }

        public string ExceptionMsg { get; set; }
    }
}
