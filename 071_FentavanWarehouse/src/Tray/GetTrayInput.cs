/*
 * Paged, sorted filter for trays by text, name, code, enable and occupancy flags, tray type and
 * occupancy info. The flags and type are nullable.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Tray
{
    public class GetTrayInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }


        public string TrayName { get; set; }

        public string TrayCode { get; set; }


        public bool? IsEnable { get; set; }

        public bool? IsOccupy { get; set; }

        public TrayType? TrayType { get; set; }

        public string OccupancyInfo { get; set; }

    }
}
