/*
 * Input naming one order id, with an optional material-calculated flag.
 */
namespace Fentavan.SplitOrder.Orders
{
   public class GetMaterialCalculationOrdersInput
    {
        public string OrderId { get; set; }

        public bool? IsCalcuateMaterial { get; set; }
    }
}
