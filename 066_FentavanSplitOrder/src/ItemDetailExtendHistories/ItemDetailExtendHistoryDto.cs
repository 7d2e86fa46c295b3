/*
 * Output shape for an extend-history record. The audited base class adds a Guid Id and the
 * creation and modification times and users.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailExtendHistories
{
    public class ItemDetailExtendHistoryDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string Barcode { get; set; }
        public string CheckSum1 { get; set; }
        public string CheckSum2 { get; set; }
        public string CheckSum3 { get; set; }
        public string CheckSum4 { get; set; }
        public string CheckSum5 { get; set; }
    }
}
