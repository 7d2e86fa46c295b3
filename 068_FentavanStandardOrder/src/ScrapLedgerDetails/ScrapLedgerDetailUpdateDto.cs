/*
 * Input for updating a scrap ledger detail; it mirrors the create DTO field for field, including
 * the 30-character limit on OrderId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.ScrapLedgerDetails
{
    public class ScrapLedgerDetailUpdateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        public DateTime InventoryDate { get; set; }
        public decimal InStockCnt { get; set; }
        public decimal OutboundCnt { get; set; }
        public Guid? ScrapLedgerId { get; set; }
    }
}
