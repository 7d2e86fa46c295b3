/*
 * Pairs a text Name with a double Cust value as one record.
 */
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs
{
    public class ProductionSolutionBatchBrowseChart
    {
        public string Name { get; set; }

        public double Cust { get; set; }
    }
}
