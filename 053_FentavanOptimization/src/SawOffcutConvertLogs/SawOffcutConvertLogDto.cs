/*
 * Output shape of a conversion log. AuditedEntityDto supplies the Guid id and audit fields, and
 * this class adds file name, import time, status and message.
 */
using Fentavan.Optimization.SawOffcutConverts;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SawOffcutConvertLogs
{
    public class SawOffcutConvertLogDto : AuditedEntityDto<Guid>
    {
        public string SawFileName { get; set; }
        public DateTime ImportTime { get; set; }
        public ConvertStatus ConvertStatus { get; set; }
        public string ExceptionMsg { get; set; }
    }
}
