/*
 * Output shape of one material statistics row. ABP's AuditedEntityDto<Guid> adds Id and the
 * creation and modification audit fields. Implementing IProductionMaterialStatistics lets code
 * written against that interface read this type the same way as the input types.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss
{
    public class ProductionBatchMaterialStatisticsDto : AuditedEntityDto<Guid>, IProductionMaterialStatistics
    {
        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string MaterialName { get; set; }
        public decimal MaterialArea { get; set; }
        public MaterialType MaterialType { get; set; }

        public Guid? ProductionBatchId { get; set; }
        public string MateriaCode { get; set; }
        public float MaterialHeight { get; set; }
        public float MaterialThinkness { get; set; }
    }
}
