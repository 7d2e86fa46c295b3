/*
 * Lookup input for work order info, with State and Day nullable so a caller can leave them unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    public class GetWorkOrderInfoInput
    {
        public string UserName { get; set; }
        public int? State { get; set; }

        public int? Day { get; set; }

        public string MDCode { get; set; }

        public string Wono { get; set; }
    }
}
