/*
 * Lookup query with an optional text filter; the constructor starts the page size at the largest
 * permitted value.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.Shared
{
    public class LookupRequestDto : PagedResultRequestDto
    {
        public string Filter { get; set; }

        public LookupRequestDto()
        {
            MaxResultCount = MaxMaxResultCount;
        }
    }
}
