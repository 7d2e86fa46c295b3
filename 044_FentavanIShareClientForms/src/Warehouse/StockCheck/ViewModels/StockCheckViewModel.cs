/*
 * Holds the header of a stock check as settable properties with no logic; StockCheckType and
 * StockCheckStatus are enums from the imported StockChecks namespace.
 */
using Fentavan.Optimization.Localization;
using Fentavan.Warehouse.StockChecks;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.Warehouse.StockCheck.ViewModels
{
    public class StockCheckViewModel
    {
        public  Guid Id { get; set; }

        public string StockCheckCode { get; set; }

        public string StockCheckHandler { get; set; }

        public StockCheckType StockCheckType { get; set; }

        public string WarehouseCode { get; set; }

        public string StockMouth { get; set; }

        /// <summary>
        /// Both times are nullable and nothing here relates them to each other.
        /// </summary>
        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }
        public string WarehouseName { get; set; }

        public StockCheckStatus StockCheckStatus { get; set; }
        /// <summary>
        /// Virtual, so a derived class can override it.
        /// </summary>
        public virtual decimal StockCheckNum { get; set; }
    }
}
