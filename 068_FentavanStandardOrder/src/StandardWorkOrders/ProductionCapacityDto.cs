/*
 * Capacity figures per operation code; ActualQty is nullable, while the decimal quantities and
 * Ratio default to zero.
 */
namespace Fentavan.StandardOrder.StandardWorkOrders
{
    public class ProductionCapacityDto
    {
        public string OPCode { get; set; }
        public decimal PlanQty { get; set; }
        public int? ActualQty { get; set; }
        public decimal ExpectedQty { get; set; }
        public decimal Ratio { get; set; }
        public string Level { get; set; }
        public string LevelColor { get; set; }
    }
}
