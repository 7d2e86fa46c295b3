/*
 * Filter and paging input for listing UPI rules. Each enum filter is nullable, so a caller can
 * leave it unset, unlike the non-nullable enum properties of the create, update and output DTOs.
 */
using Fentavan.BasicSetups.UPIRules;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.UPIRules
{
    public class GetUPIRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public UPIOrderType? UPIOrderType { get; set; }

        public UPIType? UPIType { get; set; }

        public UPIParameter? Parameter1 { get; set; }

        public UPIParameter? Parameter2 { get; set; }

        public UPIParameter? Parameter3 { get; set; }

        public UPIParameter? Parameter4 { get; set; }

        public UPIParameter? Parameter5 { get; set; }
    }
}
