/*
 * Carries the query for a paged, sorted list of machine collections. The inherited request fields
 * give skip, page size and sort text. Every other property is an optional filter that starts as
 * null, including the nullable CollectionStatus and IsEnable.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.Intergration.Domain.Shared;

namespace Fentavan.Machine.MachineCollections
{
    public class GetMachineCollectionsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ServerName { get; set; }

        public string DatabaseName { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public CollectionStatus? CollectionStatus { get; set; }

        public string ExceptionMsg { get; set; }

        public bool? IsEnable { get; set; }

        public GetMachineCollectionsInput()
        {
        }
    }
}
