/*
 * Read model of an order backup log with only a Guid Id, holding the order identifiers, handler
 * and backup time along with the reduction flag, handler and time.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderBackupLogs
{
    public class OrderBackupLogDto : EntityDto<Guid>
    {
        public string SalesOrderNo { get; set; }

        public string OrderId { get; set; }

        public string Handler { get; set; }

        public DateTime BackupTime { get; set; }

        public bool IsReduction { get; set; }

        public string ReductionHandler { get; set; }

        public DateTime ReductionTime { get; set; }
    }
}
