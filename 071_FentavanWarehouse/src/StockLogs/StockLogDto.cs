/*
 * Read model for a stock log entry. The ABP base adds the Id and audit fields, and the text fields
 * are nullable yet start null via null!.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockLogs
{
    public class StockLogDto : AuditedEntityDto<Guid>
    {
        public Guid StockId { get; set; }
 
        public string? ItemCode { get; set; } = null!;
        public string? ItemName { get; set; } = null!;

        public string? OrderId { get; set; } = null!;

        public int OrderType { get; set; }

        public string? StockHandler { get; set; } = null!;

        public decimal Cnt { get; set; }
        public decimal Price { get; set; }
        public decimal AmountOfmoney { get; set; }

        public virtual string Remark { get; set; } = null!;
    }
}
