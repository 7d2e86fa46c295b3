/*
 * Holds one detail row of a stock check as plain settable properties with no logic or checks, so
 * every value, null strings included, is kept exactly as assigned.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.Warehouse.StockCheck.ViewModels
{
    public class StockCheckDetailViewModel
    {
        public Guid Id { get; set; }

        public string StockCheckCode { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public decimal InventoryNum { get; set; }

        public string ItemTypeDesc { get; set; }

        public decimal AmountOfmoney { set; get; }

        public decimal Price { set; get; }

        public decimal DifferenceNum { set; get; }

        public decimal DifferencePice { set; get; }

        public string Reason { set; get; }

        public string ProcessingScheme { set; get; }

        /// <summary>
        /// Both nullable, so a row may carry no date or no StockId; readers must check HasValue
        /// first.
        /// </summary>
        public DateTime? StockCheckDate { set; get; }
        public Guid? StockId { set; get; }

        /// <summary>
        /// Virtual, unlike the other members, so a derived class can override these two.
        /// </summary>
        public virtual decimal StockCheckNum { get; set; }

        public virtual string SerialNumber { get; set; }
    }
}
