/*
 * Returns a batch prepare header with its assign status and quantity, plus the Id and audit fields
 * from the ABP base.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.BatchMaterialPrepares
{
    public class BatchMaterialPrepareDto : AuditedEntityDto<Guid>
    {
        public string MPNO { get; set; }

        public string PlanNo { get; set; }

        public AssignStatus AssignStatus { get; set; }

        public decimal AssignQuantity { get; set; }
    }
}
