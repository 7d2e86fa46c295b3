/*
 * Returns a material statistics record to callers. It has the same members as the create DTO, plus
 * the Id and the creation and modification audit fields inherited from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses
{
    public class EngineerProductionSolutionMaterialStatisticssDto : AuditedEntityDto<Guid>
    {
        public string MateriaCode { get; set; }
        public decimal MaterialArea { get; set; }
        public float MaterialHeight { get; set; }
        public string MaterialName { get; set; }
        public float MaterialThinkness { get; set; }
        public EngineerMaterialType MaterialType { get; set; }
        public string OrderId { get; set; }
        public string SolutionNo { get; set; }
        public Guid? EngineerProductionSolutionId { get; set; }
    }
}
