/*
 * Paged and sorted query input for work groups: free text plus one optional string filter for each
 * WorkGroupDto field other than the audit fields.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkGroups
{
    public class GetWorkGroupsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string WGCode { get; set; }
        public string WGName { get; set; }
        public string WGLeader { get; set; }
        public string Tel { get; set; }
        public string Remark { get; set; }
    }
}
