/*
 * List query for checksum rows: paging and sorting inherited from PagedAndSortedResultRequestDto,
 * plus a free-text filter and one optional filter per string field.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomCheckSums
{
    public class GetBomCheckSumsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CheckSumVersion { get; set; }

        public string CheckSum { get; set; }

        public string PartCode { get; set; }

        public string TEXT1 { get; set; }

        public GetBomCheckSumsInput()
        {

        }
    }
}
