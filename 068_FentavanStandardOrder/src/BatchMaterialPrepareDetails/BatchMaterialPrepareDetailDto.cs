/*
 * Returns one material line of a batch prepare, with its source batch, material, quantity, unit
 * and assignment progress; the ABP base adds the Guid Id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.StandardOrder.BatchMaterialPrepares;

namespace Fentavan.StandardOrder.BatchMaterialPrepareDetails
{
    public class BatchMaterialPrepareDetailDto : AuditedEntityDto<Guid>
    {
        public string MPNO { get; set; }

        public string OrderId { get; set; }

        public string SourceBatchNo { get; set; }

        public string MaterialName { get; set; }

        public string MaterialCode { get; set; }

        public decimal Quantity { get; set; }

        public string UnitName { get; set; }

        public string UnitCode { get; set; }

        public AssignStatus AssignStatus { get; set; }

        public decimal AssignQuantity { get; set; }

        /// <summary>
        /// Null when the line has no parent batch prepare.
        /// </summary>
        public Guid? BatchMaterialPrepareId { get; set; }
    }
}
