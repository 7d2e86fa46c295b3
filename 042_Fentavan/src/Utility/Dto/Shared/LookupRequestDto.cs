using Volo.Abp.Application.Dtos;

namespace Fentavan.Utility.Dto.Shared
{
    /// <summary>
    /// Paged lookup request with a text filter, for filling selection lists.
    /// </summary>
    public class LookupRequestDto : PagedResultRequestDto
    {
        public string Filter { get; set; }

        public LookupRequestDto()
        {
            // A lookup returns as many rows as paging allows unless the caller asks for fewer.
            MaxResultCount = MaxMaxResultCount;
        }
    }
}
