/*
 * Output shape of one material statistics row. AuditedEntityDto<Guid> adds the Guid Id plus
 * creation and last-modification times and user ids, and the other fields mirror the create and
 * update DTOs without validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss
{
    public class ProductionSolutionMaterialStatisticsDto : AuditedEntityDto<Guid>, IProductionMaterialStatistics
    {
        public string SolutionNo { get; set; }
        public string OrderId { get; set; }
        public string MaterialName { get; set; }
        public decimal MaterialArea { get; set; }
        public MaterialType MaterialType { get; set; }
        public Guid? ProductionSolutionId { get; set; }
        public string MateriaCode { get; set; }
        public float MaterialHeight { get; set; }
        public float MaterialThinkness { get; set; }
    }
}
