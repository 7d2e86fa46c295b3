/*
 * Reports, per data auditor account and display name, the total and average order area as
 * decimals.
 */
using Newtonsoft.Json.Linq;

namespace Fentavan.SplitOrder.AuditOrders
{
    public class AuditDataSquareMeasureDto
    {
        public string DataAuditor { get; set; }
        public string DataAuditorName { get; set; }
        public decimal TotalOrderArea { get; set; }
        public decimal AvgOrderArea { get; set; }
    }
}
