/*
 * Output shape of a saw offcut conversion. AuditedEntityDto supplies the Guid id and audit fields,
 * and this adds file name, import time and status.
 */
using Fentavan.Optimization.SawOffcutConverts;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SawOffcutConverts
{
    public class SawOffcutConvertDto : AuditedEntityDto<Guid>
    {
        public string SawFileName { get; set; }
        public DateTime ImportTime { get; set; }
        public ConvertStatus ConvertStatus { get; set; }
    }
}
