/*
 * Creates a track bind. OrderId is capped at 30 characters and UPI at 50, but both may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.TrackBinds
{
    public class TrackBindCreateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }

        public Guid? TrackLineId { get; set; }

        public Guid? TrayId { get; set; }

        [StringLength(50)]
        public string UPI { get; set; }


    }
}
