/*
 * Carries a plan number, its order ids and barcodes grouped by string key; all three stay null
 * until set.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class TransFileProducionBatchDto
    {

        public string Planno { get; set; }
        
        public List<string> Orderid { get; set; }

        public Dictionary<string, List<string>> Barcode { get; set; }
    }
}
