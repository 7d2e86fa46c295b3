/*
 * For each user name, holds two integer counts, DataCount and DwgCount, and a decimal total order
 * area.
 */
namespace Fentavan.SplitOrder.AuditOrders
{
    /// <summary>
    /// 标注全部订单统计
    /// </summary>
    public class UserCountDto
    {
        public string UserName { get; set; }
        public int DataCount { get; set; }
        public int DwgCount { get; set; }
        public decimal TotalOrderArea { get; set; }
    }
}
