/*
 * Paged, sorted query for strip-fill records. The dimensions and quantity are text columns, so
 * they are filtered as strings, while Status gets a nullable int range.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.StripFillRecords
{
    public class GetStripFillRecordsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Runs { get; set; }

        public string Pattern { get; set; }

        public string Matname { get; set; }

        public string MatID { get; set; }

        public string StripLength { get; set; }

        public string StripWidth { get; set; }

        public string StripQty { get; set; }

        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }
    }
}
