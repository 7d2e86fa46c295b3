/*
 * Reduced kitting view with seven of KittingDto's fields. It has no Id, UPI, Routing, OPCode,
 * MDCode or OutOfPalletTime.
 */
using System;

namespace Fentavan.ProductionScheduling.Kittings
{
    public class KittingOutputDto
    {
        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string Wono { get; set; }
        public string TrayCode { get; set; }
        public string PACategory { get; set; }
        public bool IsKittingComplete { get; set; }
        public DateTime? EnterPalletTime { get; set; }
    }
}
