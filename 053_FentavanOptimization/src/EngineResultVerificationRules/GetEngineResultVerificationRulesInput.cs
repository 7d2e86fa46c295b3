/*
 * Query for a paged, sorted list of verification rules, filtered by free text, IP address, a type
 * range and an engine setting Id.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.EngineResultVerificationRules
{
    public class GetEngineResultVerificationRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string IpAddress { get; set; }
        /// <summary>
        /// The type range uses int bounds rather than the enum, so it is given in the enum's
        /// numeric values.
        /// </summary>
        public int? VerificationTypeMin { get; set; }
        public int? VerificationTypeMax { get; set; }
        public Guid? EngineSettingId { get; set; }

        public GetEngineResultVerificationRulesInput()
        {
        }
    }
}
