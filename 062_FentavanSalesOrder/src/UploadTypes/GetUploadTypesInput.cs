/*
 * Paged, sorted query for upload types, with a free-text filter and a name filter.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.UploadTypes
{
    public class GetUploadTypesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Name { get; set; }
    }
}
