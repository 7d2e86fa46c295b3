/*
 * Flat label data for one package entry. It holds codes and names, an order id, length, width and
 * thickness as doubles with a unit string, a sequence number, a count, and several free-text
 * fields. All numbers are non-nullable and default to 0.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class PackageTagDto
    {
        public string PackageCode { get; set; }
        public string DetailName { get; set; }
        public string OrderId { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double Thk { get; set; }
        public string Unit { get; set; }
        public int SubSequenceNo { get; set; }
        public int Cnt { get; set; }
        public string Client { get; set; }
        public string Customer { get; set; }
        public string Program { get; set; }
        public string Comm { get; set; }
        public string Employee { get; set; }
    }
}
