/*
 * Query input for a paged, sorted list of product types; SkipCount, MaxResultCount and Sorting
 * come from PagedAndSortedResultRequestDto. The nullable Min/Max pairs and flags let an unset
 * bound or flag be told apart from zero or false.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ProductTypes
{
    public class GetProductTypesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ProductTypeCode { get; set; }
        public string ProductTypeName { get; set; }
        public int? ProductTypeMinCycleMin { get; set; }
        public int? ProductTypeMinCycleMax { get; set; }
        public int? ProductTypeCycleMin { get; set; }
        public int? ProductTypeCycleMax { get; set; }
        public bool? IsEnable { get; set; }
        public bool? IsDefault { get; set; }
        public string Remark { get; set; }
    }
}
