/*
 * Update shape for a track bind, with the create length caps: OrderId up to 30 characters, UPI up
 * to 50, and both nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.TrackBinds
{
    public class TrackBindUpdateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }

        public Guid? TrackLineId { get; set; }

        public Guid? TrayId { get; set; }

        [StringLength(50)]
        public string UPI { get; set; }


    }
}
