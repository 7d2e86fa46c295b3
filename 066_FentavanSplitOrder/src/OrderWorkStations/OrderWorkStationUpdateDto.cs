/*
 * Input for updating an order work station. Unlike the create input, RunningStatus has no
 * initializer, so an omitted value stays at the enum's zero value.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderWorkStations
{
    public class OrderWorkStationUpdateDto
    {
        [Required]
        [StringLength(50)] 
        public string IPAddress { get; set; }

        
        public bool IsEnable { get; set; }

        [Required]
        public RunningStatusType RunningStatus { get; set; }

    }
}
