/*
 * Carries one supplier quotation history record with its Id and audit fields, supplier and item
 * details, prices, tax figures, Creator and an optional link to a quotation.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.SupplierQuotationHistory
{
    public class SupplierQuotationHistoryDto : AuditedEntityDto<Guid>
    {
        
        public virtual string SupplierName { get; set; }
        
        public virtual string SupplierCode { get; set; }
        
        public virtual string ItemCode { get; set; }
        
        public virtual string ItemName { get; set; }
        
        public virtual string MappingName { get; set; }
        
        public decimal Price { get; set; }
        
        public decimal TaxRate { get; set; }
        
        public decimal TaxRatePrice { get; set; }
        
        public decimal PurchaseProportion { get; set; }
        
        public string Creator { get; set; }
        
        public Guid? SupplierQuotationId { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so it always holds a value, DateTime.MinValue if never
        /// assigned.
        /// </summary>
        public DateTime CreateSupplierQuotaionTime { get; set; }


    }
}
