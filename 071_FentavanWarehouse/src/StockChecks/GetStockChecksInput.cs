using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockChecks
{
    /// <summary>
    /// 查询条件
    /// </summary>
    public class GetStockChecksInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Paged stocktaking query; each nullable filter is skipped when null.
        /// </summary>
        public string? FilterText { get; set; }
        /// <summary>
        /// 盘点单号
        /// </summary>
        public string? StockCheckCode { get; set; }
        /// <summary>
        /// 盘货员
        /// </summary>
        public string? StockCheckHandler { get; set; }
        /// <summary>
        /// 盘点类型
        /// </summary>
        public StockCheckType? StockCheckType { get; set; }
        /// <summary>
        /// 库房编号
        /// </summary>
        public string? WarehouseCode { get; set; }
        /// <summary>
        /// 库位编号
        /// </summary>
        public string? StockMouth { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTimeMin { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTimeMax { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTimeMin { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTimeMax { get; set; }
        /// <summary>
        /// 库房名称
        /// </summary>
        public string? WarehouseName { get; set; }
        /// <summary>
        /// 盘点状态
        /// </summary>
        public StockCheckStatus? StockCheckStatus { get; set; }
    }

    /// <summary>
    /// 查询条件
    /// </summary>
    public class GetStockChecksParameter
    {
        /// <summary>
        /// 盘点单号
        /// </summary>
        public string? StockCheckCode { get; set; }
        /// <summary>
        /// 盘货员
        /// </summary>
        public string? StockCheckHandler { get; set; }
        /// <summary>
        /// 盘点类型
        /// </summary>
        public StockCheckType? StockCheckType { get; set; }
        /// <summary>
        /// 库房编号
        /// </summary>
        public string? WarehouseCode { get; set; }
        /// <summary>
        /// 库位编号
        /// </summary>
        public string? StockMouth { get; set; }
        /// <summary>
        /// 盘点状态
        /// </summary>
        public StockCheckStatus? StockCheckStatus { get; set; }
    }
}
