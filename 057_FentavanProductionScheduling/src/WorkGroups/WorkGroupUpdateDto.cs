/*
 * Update payload with exactly the create rules: WGCode is required at 1 to 20 characters, and
 * WGName, WGLeader, Tel and Remark are optional, capped at 150, 20, 30 and 250.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.WorkGroups
{
    public class WorkGroupUpdateDto
    {
        [Required]
        [StringLength(20, MinimumLength = 1)]
        public string WGCode { get; set; }
        [StringLength(150)]
        public string WGName { get; set; }
        [StringLength(20)]
        public string WGLeader { get; set; }
        [StringLength(30)]
        public string Tel { get; set; }
        [StringLength(250)]
        public string Remark { get; set; }
    }
}
