/*
 * Pairs a titled value and percentage with a free-form JSON style object.
 */
using Newtonsoft.Json.Linq;

namespace Fentavan.SplitOrder.AuditOrders
{
    public class AuditDataCommonDto
    {
        public string Title;
        public double Value;
        public double Percent;
        public JObject ItemStyle;
    }
}
