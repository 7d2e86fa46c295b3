/*
 * Reports status for several orders under one solution code; SpecialOrderIds maps each order id,
 * once only, to a flag.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders.Etos
{
    public class PorductionSolutionBatchStatusEto
    {
        public List<string> OrderIds { get; set; }
        public bool IsCompleteOrReject { get; set; }
        public string SolutionCode { get; set; }
        public Dictionary<string,bool> SpecialOrderIds { get; set; }
    }
}
