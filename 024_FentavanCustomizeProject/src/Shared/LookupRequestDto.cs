/*
 * Paged lookup request with a filter string; its constructor raises the default page size to the
 * class-wide cap.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.Shared
{
    public class LookupRequestDto : PagedResultRequestDto
    {
        public string Filter { get; set; }

        public LookupRequestDto()
        {
            MaxResultCount = MaxMaxResultCount; //Return all items
        }
    }
}
