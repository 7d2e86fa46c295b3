/*
 * Input for creating an order work station: a required IP address of at most 50 characters, an
 * enabled flag and a running status.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderWorkStations
{
    public class OrderWorkStationCreateDto
    {
        [Required]
        [StringLength(50)] 
        public string IPAddress { get; set; }

        
        public bool IsEnable { get; set; }

        /// <summary>
        /// Enum.GetValues returns members sorted by their numeric value, not in declaration order,
        /// so this default is the lowest-valued member. For example, members valued 2, 0 and 5 give
        /// the 0 member. A client that omits the field keeps that value.
        /// </summary>
        [Required]
        public RunningStatusType RunningStatus { get; set; } = (RunningStatusType)Enum.GetValues(typeof(RunningStatusType)).GetValue(0);

    }
}
