/*
 * Reports one user's workload as public fields: for the Data and Wcc stages, a completed, auditing
 * and rejected count, each paired with a double percentage.
 */
namespace Fentavan.SplitOrder.AuditOrders
{
    public class AuditDataWorkProgressDto
    {
        public string UserAccount;
        public string UserName;
        public int DataCompleteNum;
        public double DataCompleteNumPercent;
        public int DataAuditingNum;
        public double DataAuditingNumPercent;
        public int DataRejectNum;
        public double DataRejectNumPercent;
        public int WccCompleteNum;
        public double WccCompleteNumPercent;
        public int WccAuditingNum;
        public double WccAuditingNumPercent;
        public int WccRejectNum;
        public double WccRejectNumPercent;
    }
}
