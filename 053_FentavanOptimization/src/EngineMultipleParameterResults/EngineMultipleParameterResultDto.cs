/*
 * Output shape of an engine multiple-parameter result, with Id and audit fields from
 * AuditedEntityDto<Guid> and the same fields as the create and update DTOs, but no validation
 * attributes.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineMultipleParameterResults
{
    public class EngineMultipleParameterResultDto : AuditedEntityDto<Guid>
    {
        public string InputType { get; set; }

        public string Details { get; set; }

        public string SourceFileName { get; set; }

        public string TragetFileName { get; set; }

        public string OptimizaterParameter { get; set; }

        public decimal MaterialArea { get; set; }

        public decimal MaterialCosts { get; set; }

        public int Cycle { get; set; }

        public string CutTime { get; set; }

        public string BestOption { get; set; }

    }
}
