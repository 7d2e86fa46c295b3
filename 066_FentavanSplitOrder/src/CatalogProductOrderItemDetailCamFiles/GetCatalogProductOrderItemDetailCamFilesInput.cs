/*
 * Query input for listing CAM file records: paging and sorting from
 * PagedAndSortedResultRequestDto, a free-text filter and one optional string per field.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCamFiles
{
    public class GetCatalogProductOrderItemDetailCamFilesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string FileName { get; set; }
        public string FileToken { get; set; }
        public string FileType { get; set; }
        public string OrderId { get; set; }
    }
}
