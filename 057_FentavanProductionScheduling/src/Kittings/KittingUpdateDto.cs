/*
 * Update input for a kitting record. It has the same fields and limits as KittingCreateDto, so a
 * change to either class's rules should be matched in the other. PlanNo, OrderId and Wono are
 * required. An omitted IsKittingComplete binds as false and omitted pallet times bind as null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.Kittings
{
    public class KittingUpdateDto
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

        public bool IsKittingComplete { get; set; }
        [StringLength(KittingConsts.PACategoryMaxLength)]
        public string PACategory { get; set; }
        [StringLength(KittingConsts.TrayCodeMaxLength)]
        public string TrayCode { get; set; }
        /// <summary>
        /// As in KittingCreateDto, OPCode takes its length limit from MDCodeMaxLength.
        /// </summary>
        [StringLength(KittingConsts.MDCodeMaxLength)]
        public string OPCode { get; set; }
        [StringLength(KittingConsts.MDCodeMaxLength)]
        public string MDCode { get; set; }
        public DateTime? EnterPalletTime { get; set; }
        public DateTime? OutOfPalletTime { get; set; }
    }
}
