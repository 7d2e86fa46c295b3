/*
 * Read and command shapes for EngineCsvInformation: the full record as returned to callers, plus
 * small request bodies for clearing, resetting, deleting and loading. The record DTO inherits Id
 * and the creation and modification audit fields from AuditedEntityDto<Guid>, and it carries no
 * validation attributes, unlike the create and update DTOs.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Fentavan.Optimization.EngineCsvInformations
{
    public class EngineCsvInformationDto : AuditedEntityDto<Guid>
    {
        public string CuttingRule { get; set; }

        public string ExceptionMsg { get; set; }

        public string FileName { get; set; }

        public string ImportPartOptParams { get; set; }

        public string ImportPartSawParams { get; set; }

        public string IpAddress { get; set; }

        public int OptimizationType { get; set; }

        public int OptimizeStatus { get; set; }

        public string PlanNo { get; set; }

        public DateTime? StartTime { get; set; }

        public string UpdateStatus { get; set; }

        public DateTime? UpdateTime { get; set; }

        public int? priority { get; set; }

        public string Params { get; set; }

        public string ZipName { get; set; }

        public bool IsHasBDX { get; set; }

        public DateTime? AllocationTime { get; set; }

        public Guid? ParentId { get; set; }

        public string AllocationNo { get; set; }

        public int Information { get; set; }

        public int Sequence { get; set; }

        public string ImportPartOptParamList { get; set; }

        public string TaskNo { get; set; }

        public string ParentPlanNo { get; set; }
    }

    /// <summary>
    /// Carries only an IP address, the same shape as ResetEngineCsvInformationDto.
    /// </summary>
    public class ClearEngineCsvInformationDtoo
    {
        public string IpAddress { get; set; }
    }

    public class DeleteEngineCsvInformationDto
    {
        /// <summary>
        /// Nothing in the type requires the list to be non-null or non-empty.
        /// </summary>
        public List<Guid> Ids { get; set; }
    }

    public class LoadEngineCsvInformationDto
    {
        public List<LoadEngineCsvInformationPlanNoDto> PlanNoDtos { get; set; }
    }

    public class LoadEngineCsvInformationPlanNoDto
    {
        public string PlanNo { get; set; }

        public string IP { get; set; }

        public string ImportPartOptParams { get; set; }

        public string ImportPartSawParams { get; set; }

        public string CuttingRule { get; set; }

        /// <summary>
        /// A plain int here, while the record's priority is int?, so every plan entry carries a
        /// value, 0 when none is given.
        /// </summary>
        public int Priority { get; set; }

    }

    public class ResetEngineCsvInformationDto
    {
        public string IpAddress { get; set; }
    }

}
