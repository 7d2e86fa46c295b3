/*
 * Query for a paged, sorted list of saw analysis rules, filtered by free text, each text field and
 * an engine setting Id. IsSawOnlyReadStandardFields has no filter here.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.EngineSawAnalysisRules
{
    public class GetEngineSawAnalysisRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ImportNameOfWorkpieceList { get; set; }
        public string IpAddress { get; set; }
        public string UPXFilePath { get; set; }
        public Guid? EngineSettingId { get; set; }

        public GetEngineSawAnalysisRulesInput()
        {
        }
    }
}
