/*
 * One track bind entry for batch use. Here TrackLineId is a non-nullable Guid.
 */
using System;

namespace Fentavan.Warehouse.TrackBinds
{
    public class TrackBindBatchDto
    {
        public Guid TrackLineId { get; set; }
        public string OrderId { get; set; }

        public string UPI { get; set; }

        public Guid? TrayId { get; set; }
    }
}
