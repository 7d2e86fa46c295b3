/*
 * Output shape of a batch material statistics record: AuditedEntityDto<Guid> adds the Id plus
 * creation and last-modification time and user fields, and the other fields mirror the create and
 * update inputs without validation attributes.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchMaterialStatisticsses
{
    public class EngineerProductionBatchMaterialStatisticssDto : AuditedEntityDto<Guid>
    {
        public string MateriaCode { get; set; }

        public decimal MaterialArea { get; set; }

        public float MaterialHeight { get; set; }

        public string MaterialName { get; set; }

        public float MaterialThinkness { get; set; }

        public EngineerMaterialType MaterialType { get; set; }

        public string OrderId { get; set; }

        public string PlanNo { get; set; }

        public Guid? EngineerProductionBatchId { get; set; }
    }
}
