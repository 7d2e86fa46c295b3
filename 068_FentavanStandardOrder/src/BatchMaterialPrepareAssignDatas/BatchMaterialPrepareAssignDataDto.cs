/*
 * Returns a prepare-detail-to-machine record with its process status and optional start and end
 * dates; the ABP base adds the Guid Id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.BatchMaterialPrepareAssignDatas
{
    public class BatchMaterialPrepareAssignDataDto : AuditedEntityDto<Guid>
    {
        public Guid BatchMaterialPrepareDetailId { get; set; }

        public string CardNumber { get; set; }

        public Guid MachineId { get; set; }

        public string MachineCode { get; set; }

        public decimal Quantity { get; set; }

        public ProcessStatus ProcessStatus { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
