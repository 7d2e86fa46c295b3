/*
 * Returns one material line of a batch requisition with its requester, dates and status; the ABP
 * base adds the Guid Id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.StandardOrder.BatchMaterialRequisitions;

namespace Fentavan.StandardOrder.BatchMaterialRequisitionDetails
{
    public class BatchMaterialRequisitionDetailDto : AuditedEntityDto<Guid>
    {
        public string MRNO { get; set; }

        public string OrderId { get; set; }

        public string MaterialName { get; set; }

        public string MaterialCode { get; set; }

        public decimal Quantity { get; set; }

        public string UnitName { get; set; }

        public string UnitCode { get; set; }

        public string SourceBatchNo { get; set; }

        public RequisitionStatus RequisitionStatus { get; set; }

        public Guid RequisitionUserId { get; set; }

        public string RequisitionUserName { get; set; }

        public DateTime? RequisitionDate { get; set; }

        /// <summary>
        /// Size, OperationCode and PrepareDate are virtual and may be overridden in a subclass.
        /// </summary>
        public virtual string Size { get; set; }

        public virtual string OperationCode { get; set; }

        public virtual DateTime? PrepareDate { get; set; }

        /// <summary>
        /// Null when the line is not tied to a batch requisition.
        /// </summary>
        public Guid? BatchMaterialRequisitionId { get; set; }
    }
}
