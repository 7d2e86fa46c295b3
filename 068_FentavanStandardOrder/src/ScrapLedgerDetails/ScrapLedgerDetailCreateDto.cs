/*
 * Input for creating a scrap ledger detail; only OrderId is length-checked, at 30 characters, and
 * ScrapLedgerId may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.ScrapLedgerDetails
{
    public class ScrapLedgerDetailCreateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        public DateTime InventoryDate { get; set; }
        public decimal InStockCnt { get; set; }
        public decimal OutboundCnt { get; set; }
        public Guid? ScrapLedgerId { get; set; }
    }
}
