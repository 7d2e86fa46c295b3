/*
 * Paged, sorted filter for track binds by text, order id, track line, tray and UPI. The Guid
 * filters are nullable.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.TrackBinds
{
    public class GetTrackBindsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public Guid? TrackLineId { get; set; }

        public Guid? TrayId { get; set; }

        public string UPI { get; set; }


      
    }
}
