/*
 * Create input for a kitting record. Data-annotation validation rejects the request when PlanNo,
 * OrderId or Wono is missing, or when any string is longer than its KittingConsts limit. The other
 * strings may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.Kittings
{
    public class KittingCreateDto
    {
        [Required]
        [StringLength(KittingConsts.PlanNoMaxLength)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(KittingConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(KittingConsts.WonoMaxLength)]
        public string Wono { get; set; }
        [StringLength(KittingConsts.UPIMaxLength)]
        public string UPI { get; set; }
        [StringLength(KittingConsts.RoutingMaxLength)]
        public string Routing { get; set; }

        /// <summary>
        /// A plain bool, so a request that omits it binds as false.
        /// </summary>
        public bool IsKittingComplete { get; set; }
        [StringLength(KittingConsts.PACategoryMaxLength)]
        public string PACategory { get; set; }
        [StringLength(KittingConsts.TrayCodeMaxLength)]
        public string TrayCode { get; set; }
        /// <summary>
        /// OPCode is capped by KittingConsts.MDCodeMaxLength, the same limit as MDCode, so changing
        /// that constant changes both fields.
        /// </summary>
        [StringLength(KittingConsts.MDCodeMaxLength)]
        public string OPCode { get; set; }
        [StringLength(KittingConsts.MDCodeMaxLength)]
        public string MDCode { get; set; }
        /// <summary>
        /// Both pallet times are nullable and unchecked, so either one may be absent.
        /// </summary>
        public DateTime? EnterPalletTime { get; set; }
        public DateTime? OutOfPalletTime { get; set; }
    }
}
