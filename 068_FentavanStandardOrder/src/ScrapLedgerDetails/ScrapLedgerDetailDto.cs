/*
 * Output shape of a scrap ledger detail, inheriting a Guid Id plus creation and modification audit
 * fields from ABP's AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.ScrapLedgerDetails
{
    public class ScrapLedgerDetailDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }

        public DateTime InventoryDate { get; set; }

        public decimal InStockCnt { get; set; }

        public decimal OutboundCnt { get; set; }

        public Guid? ScrapLedgerId { get; set; }
    }
}
