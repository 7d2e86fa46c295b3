/*
 * Holds PLanNo and OrderId strings, with no validation.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class GetProductionBatchesForProductionBatchCalendarNumInput
    {
        public string PLanNo { get; set; }
        public string OrderId { get; set; }

    }
}
