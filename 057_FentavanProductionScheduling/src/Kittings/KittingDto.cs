/*
 * Kitting record as returned to callers. Apart from the Guid Id from EntityDto<Guid>, it has the
 * same fields as KittingCreateDto and KittingUpdateDto but no validation attributes, and its
 * pallet times stay null when unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.Kittings
{
    public class KittingDto : EntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string Wono { get; set; }
        public string UPI { get; set; }
        public string Routing { get; set; }

        public bool IsKittingComplete { get; set; }

        public string PACategory { get; set; }
        public string TrayCode { get; set; }

        public string OPCode { get; set; }

        public string MDCode { get; set; }

        public DateTime? EnterPalletTime { get; set; }

        public DateTime? OutOfPalletTime { get; set; }
    }
}
