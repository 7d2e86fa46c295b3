/*
 * Request for a paged, sorted list of extend-history records. On top of the inherited paging and
 * sorting fields it carries a free-text filter, an order id, a barcode and five checksum filters.
 */
using Fentavan.SplitOrder.ItemDetailExtendHistories;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailExtendHistories
{
    public class GetItemDetailExtendHistoriesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public string Barcode { get; set; }
        public string CheckSum1 { get; set; }
        public string CheckSum2 { get; set; }
        public string CheckSum3 { get; set; }
        public string CheckSum4 { get; set; }
        public string CheckSum5 { get; set; }
    }
}
