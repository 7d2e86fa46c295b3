/*
 * Output view of a saw analysis rule. EntityDto<Guid> adds only the Id, with no audit fields, and
 * no length limits apply on this side.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineSawAnalysisRules
{
    public class EngineSawAnalysisRuleDto : EntityDto<Guid>
    {
        public string ImportNameOfWorkpieceList { get; set; }

        public string IpAddress { get; set; }

        public string UPXFilePath { get; set; }

        public Guid? EngineSettingId { get; set; }
        public bool IsSawOnlyReadStandardFields { get; set; }
    }
}
