/*
 * Query input for item detail data sources: paging and sorting come from
 * PagedAndSortedResultRequestDto (SkipCount, MaxResultCount, Sorting), and the four strings are
 * optional filter values.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ItemDetailDataSources
{
    public class GetItemDetailDataSourcesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public string Barcode { get; set; }

        public string JsonContent { get; set; }
    }
}
