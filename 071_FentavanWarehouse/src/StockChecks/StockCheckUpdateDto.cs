/*
 * Input for editing a stock check header. Its strings are length-capped, but none is required, so
 * each may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.StockChecks
{
    public class StockCheckUpdateDto
    {
        [StringLength(30)]
        public string StockCheckCode { get; set; }
        [StringLength(256)]
        public string StockCheckHandler { get; set; }
        /// <summary>
        /// These enums are non-nullable, so if omitted each binds the enum's zero value.
        /// </summary>
        public StockCheckType StockCheckType { get; set; }
        [StringLength(100)]
        public string WarehouseCode { get; set; }
        [StringLength(100)]
        public string StockMouth { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        [StringLength(100)]
        public string WarehouseName { get; set; }
        public StockCheckStatus StockCheckStatus { get; set; }
    }
}
