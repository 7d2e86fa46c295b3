/*
 * Query input for an app work order list: a code, an own-orders flag and an integer Day.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    public class GetAPPWorkOrdersInput
    {
         public string MDCode { get; set; }

         public bool IsMyProductionWorkOrder { get; set; }

         public int Day { get; set; }

    }
}
