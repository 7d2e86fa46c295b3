/*
 * Output shape of a data optimize set: the same fields as the create and update inputs, plus the
 * Guid id and audit fields inherited from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.DataOptimizeSets
{
    public class DataOptimizeSetDto : AuditedEntityDto<Guid>
    {
        public string Factory { get; set; }

        public bool IsOpenStandardPart { get; set; }

        public string MatSolutionUrl { get; set; }

        public float? MinCombinThk { get; set; }

        public float? MinEdgeSize { get; set; }

        public int? PartCNT1 { get; set; }

        public int? PartCNT2 { get; set; }

        
    }
}
