/*
 * Read model for a stock check header. FullAuditedEntityDto<Guid> adds Id plus creation,
 * modification and soft-delete audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockChecks
{
    public class StockCheckDto : FullAuditedEntityDto<Guid>
    {
        public string StockCheckCode { get; set; }
        public string StockCheckHandler { get; set; }
        public StockCheckType StockCheckType { get; set; }
        public string WarehouseCode { get; set; }
        public string StockMouth { get; set; }
        /// <summary>
        /// StartTime and EndTime are nullable, so either may be absent.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string WarehouseName { get; set; }
        public StockCheckStatus StockCheckStatus { get; set; }
    }
}
