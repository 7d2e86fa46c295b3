/*
 * Status-change payload for an import order log: OrderId, new status, optional message and
 * OrderLogId, plus an IsDeleteOrder flag, with no validation on any field.
 */
using System;

namespace Fentavan.SplitOrder.ImportOrderLogs
{
    public class ImportOrderLogUpdateStatusDto
    {
        public string OrderId { get; set; }
        public ImportOrderLogStatus ImportOrderLogStatus { get; set; }
        public string ExceptionMsg { get; set; }
        public Guid? OrderLogId { get; set; }

        public bool IsDeleteOrder { get; set; }
    }
}
