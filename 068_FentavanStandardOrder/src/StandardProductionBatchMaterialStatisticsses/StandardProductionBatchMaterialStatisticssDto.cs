/*
 * Output shape for one batch material statistics record. The Id and the creation and modification
 * audit fields come from AuditedEntityDto<Guid>, and the rest mirror the create and update inputs
 * without their validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionBatchMaterialStatisticsses
{
    public class StandardProductionBatchMaterialStatisticssDto : AuditedEntityDto<Guid>
    {
        public string MateriaCode { get; set; }

        public decimal MaterialArea { get; set; }

        public float MaterialHeight { get; set; }

        public string MaterialName { get; set; }

        public float MaterialThinkness { get; set; }

        public StandardMaterialType MaterialType { get; set; }

        public string OrderId { get; set; }

        public string PlanNo { get; set; }

        public Guid? StandardProductionBatchId { get; set; }
    }
}
