/*
 * Exposes as public fields a total plus counts for the Wcc and Data stages by state: waiting,
 * auditing, rejected and, for Data, complete.
 */
using Newtonsoft.Json.Linq;

namespace Fentavan.SplitOrder.AuditOrders
{
    /// <summary>
    /// 各个状态订单统计
    /// </summary>
    public class AuditDataSummaryDto
    {
        public int TotalNum;
        public int WaitWccAuditNum;
        public int WaitDataAuditNum;
        public int WccAuditingNum;
        public int DataAuditingNum;
        public int WccRejectNum;
        public int DataCompleteNum;
        public int DataRejectNum;
    }
}
