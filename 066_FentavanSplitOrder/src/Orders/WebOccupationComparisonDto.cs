/*
 * Carries one message about an order, with a description, an identifier and a numeric level, all
 * set at once through its constructor.
 */
namespace Fentavan.SplitOrder.Orders
{
    public class WebOccupationComparisonDto
    {
        public string Msg { get; set; }
        public string OrderId { get; set; }
        public string Desc { get; set; }
        public string Id { get; set; }
        public int Level { get; set; }

        /// <summary>
        /// Level defaults to 0 when omitted.
        /// </summary>
        public WebOccupationComparisonDto(string msg, string orderId, string desc, string id, int level = 0)
        {
            this.Msg = msg;
            this.OrderId = orderId;
            this.Desc = desc;
            this.Id = id;
            this.Level = level;
        }

    }
}
