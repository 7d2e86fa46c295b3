using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.Kittings
{
    /// <summary>
    /// Same rules as create; OPCode again shares the MDCode length.
    /// </summary>
    public class KittingUpdateDto
    {
        [Required]
        [StringLength(KittingConsts.PlanNoLength)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(KittingConsts.OrderIdLength)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(KittingConsts.WonoLength)]
        public string Wono { get; set; }
        [StringLength(KittingConsts.UPILength)]
        public string UPI { get; set; }
        [StringLength(KittingConsts.RoutingLength)]
        public string Routing { get; set; }

        public bool IsKittingComplete { get; set; }
        [StringLength(KittingConsts.PACategoryLength)]
        public string PACategory { get; set; }
        [StringLength(KittingConsts.TrayCodeLength)]
        public string TrayCode { get; set; }
        [StringLength(KittingConsts.MDCodeLength)]
        public string OPCode { get; set; }
        [StringLength(KittingConsts.MDCodeLength)]
        public string MDCode { get; set; }
        /// <summary>
        /// Sending null clears a stored pallet time.
        /// </summary>
        public DateTime? EnterPalletTime { get; set; }
        public DateTime? OutOfPalletTime { get; set; }
    }
}
