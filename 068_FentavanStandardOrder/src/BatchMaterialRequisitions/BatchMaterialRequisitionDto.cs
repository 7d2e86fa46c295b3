/*
 * Returns a batch requisition header with its status, plus the Id and audit fields from the ABP
 * base class.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.BatchMaterialRequisitions
{
    public class BatchMaterialRequisitionDto : AuditedEntityDto<Guid>
    {
        public string MRNO { get; set; }

        public string PlanNo { get; set; }

        public RequisitionStatus RequisitionStatus { get; set; }
    }
}
