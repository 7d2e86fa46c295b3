/*
 * Fields for creating a stock-check header; the text fields carry length caps only, so null and
 * empty values pass.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockChecks
{
    /// <summary>
    /// 库存盘点创建DTO
    /// </summary>
    public class StockCheckCreateDto
    {
        [StringLength(30)]
        public string? StockCheckCode { get; set; }
        [StringLength(256)]
        public string? StockCheckHandler { get; set; }
        /// <summary>
        /// Enum.GetValues sorts by underlying value, so index 0 is the smallest member: with
        /// members 1, 2 and 3 this gives 1, where default would give 0.
        /// </summary>
        public StockCheckType StockCheckType { get; set; } = (StockCheckType)Enum.GetValues(typeof(StockCheckType)).GetValue(0)!;
        [StringLength(100)]
        public string? WarehouseCode { get; set; }
        [StringLength(100)]
        public string? StockMouth { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        [StringLength(100)]
        public string? WarehouseName { get; set; }
        /// <summary>
        /// Uses the same lowest-member default.
        /// </summary>
        public StockCheckStatus StockCheckStatus { get; set; } = (StockCheckStatus)Enum.GetValues(typeof(StockCheckStatus)).GetValue(0)!;
    }
}
