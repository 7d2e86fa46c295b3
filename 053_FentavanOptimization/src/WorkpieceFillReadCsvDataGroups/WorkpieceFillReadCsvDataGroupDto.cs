/*
 * Output shape of a CSV data group. AuditedEntityDto<Guid> adds the Id and the audit times and
 * user ids, and the other fields mirror the create input.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization;

namespace Fentavan.Optimization.WorkpieceFillReadCsvDataGroups
{
    public class WorkpieceFillReadCsvDataGroupDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public string Material { get; set; }
        public decimal WorkpiecesArea { get; set; }
        public int Priority { get; set; }
        public string MaterialMax { get; set; }
        public decimal WorkpiecesAreaMax { get; set; }
        public bool IsAudit { get; set; }
        public string CsvFilePath { get; set; }
    }
}
