/*
 * Returns one offcut inventory log. The audit fields and Guid Id come from the inherited
 * AuditedEntityDto.
 */
using System;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OffcutInventoryLogs
{
    public class OffcutInventoryLogDto : AuditedEntityDto<Guid>
    {
        public string BoardsCode { get; set; }

        public string Handler { get; set; }

        public DateTime? ScanDateTime { get; set; }

    }
}
