/*
 * Returns one history entry with its Guid Id from EntityDto; unlike the log DTOs, it inherits no
 * creation or modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.AuditOrderHistories
{
    public class AuditOrderHistoryDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string Barcode { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public DateTime? ImportDate { get; set; }
        public ActionType ActionType { get; set; }
    }
}
