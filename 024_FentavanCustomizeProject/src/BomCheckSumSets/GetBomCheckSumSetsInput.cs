/*
 * List query for checksum sets: paging and sorting come from PagedAndSortedResultRequestDto, plus
 * a free-text filter and one optional filter per string field.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomCheckSumSets
{
    public class GetBomCheckSumSetsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CheckSumVersion { get; set; }

        public string MustField { get; set; }

        public string CheckField { get; set; }

        public string LastModifier { get; set; }

        /// <summary>
        /// Leaves every filter null; paging values start at the base class defaults.
        /// </summary>
        public GetBomCheckSumSetsInput()
        {

        }
    }
}
