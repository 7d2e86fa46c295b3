/*
 * Holds one dated scrap ledger row, with an order reference, stock-in and outbound counts, and an
 * optional Guid link to its ledger.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrde.ScrapLedgers.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ScrapLedgerDetailViewModel
    {
        
        public Guid Id { get; set; }

        
        public string OrderId { get; set; }

        
        /// <summary>
        /// The date is shown as year-month-day with no time part, and a null date shows nothing.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd")]
        public DateTime? InventoryDate { get; set; }

        public decimal? InStockCnt { get; set; }

        public decimal? OutboundCnt { get; set; }

        public Guid? ScrapLedgerId { get; set; }
        
    }
}
