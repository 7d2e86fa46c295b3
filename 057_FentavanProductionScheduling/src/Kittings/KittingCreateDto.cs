using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.Kittings
{
    /// <summary>
    /// One part's tray kitting record; PlanNo, OrderId and Wono are required.
    /// </summary>
    public class KittingCreateDto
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
        /// <summary>
        /// OPCode uses the MDCode length const, so both share one limit.
        /// </summary>
        [StringLength(KittingConsts.MDCodeLength)]
        public string OPCode { get; set; }
        [StringLength(KittingConsts.MDCodeLength)]
        public string MDCode { get; set; }
        /// <summary>
        /// Both pallet times are nullable, for parts not yet on or off a pallet.
        /// </summary>
        public DateTime? EnterPalletTime { get; set; }
        public DateTime? OutOfPalletTime { get; set; }
    }
}
