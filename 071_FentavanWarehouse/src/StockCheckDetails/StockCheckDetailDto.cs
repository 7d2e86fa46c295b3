/*
 * Read model for a stock check detail line. FullAuditedEntityDto<Guid> adds Id plus creation,
 * modification and soft-delete audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockCheckDetails
{
    public class StockCheckDetailDto : FullAuditedEntityDto<Guid>
    {
        public string StockCheckCode { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public decimal InventoryNum { get; set; }

        public string ItemTypeDesc { get; set; }

        public decimal AmountOfmoney { get; set; }

        public decimal Price { get; set; }

        public decimal DifferenceNum { get; set; }

        public decimal DifferencePice { get; set; }

        public string Reason { get; set; }

        public string ProcessingScheme { get; set; }

        public DateTime? StockCheckDate { get; set; }
        /// <summary>
        /// StockId and StockCheckDate are the only nullable value types here; the decimals always
        /// hold a number, which is zero by default.
        /// </summary>
        public Guid? StockId { get; set; }
        public virtual decimal StockCheckNum { get; set; }
        public virtual string SerialNumber { get; set; }
    }
}
