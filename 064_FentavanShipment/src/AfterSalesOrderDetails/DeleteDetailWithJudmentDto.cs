/*
 * Names a detail by Id, plus an OrderId that starts as an empty string rather than null.
 */
using System;

namespace Fentavan.Shipment.AfterSalesOrderDetails
{
    public class DeleteDetailWithJudmentDto
    {
        public Guid Id { get; set; }
        public string OrderId { get; set; } = string.Empty;
    }
}
