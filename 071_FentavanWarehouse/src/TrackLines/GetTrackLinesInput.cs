/*
 * Paged, sorted filter for track lines by text, enable flag, code, name and a ShowIndex range
 * whose minimum and maximum are each nullable.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.TrackLines
{
    public class GetTrackLinesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public bool? IsEnable { get; set; }

        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }

        public string TrackCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string TrackName { get; set; }


      
    }
}
