/*
 * Shapes a material statistics record for output. It adds ABP's Id and audit fields to the same
 * values that the create and update inputs carry.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionSolutionMaterialStatisticsses
{
    public class StandardProductionSolutionMaterialStatisticssDto : AuditedEntityDto<Guid>
    {
        public string MateriaCode { get; set; }
        public decimal MaterialArea { get; set; }
        public float MaterialHeight { get; set; }
        public string MaterialName { get; set; }
        public float MaterialThinkness { get; set; }
        /// <summary>
        /// Non-nullable enum, so it always holds a value, which may be one with no named member.
        /// </summary>
        public StandardMaterialType MaterialType { get; set; }
        public string OrderId { get; set; }
        public string SolutionNo { get; set; }
        
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
