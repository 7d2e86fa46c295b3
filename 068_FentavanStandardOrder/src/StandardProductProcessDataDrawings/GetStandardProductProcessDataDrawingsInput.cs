/*
 * Query input for listing drawings: paging and sorting come from the ABP base class, and the
 * string properties add a free-text term and per-field filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductProcessDataDrawings

{
    public class GetStandardProductProcessDataDrawingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DRAWINGTYPE { get; set; }

        public string DRAWINGFileToken { get; set; }

        public string FileExtension { get; set; }

    }
}
