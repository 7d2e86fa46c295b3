/*
 * Filter fields for a paged, sorted query over supplier quotation history: supplier, item, mapping
 * name, prices, user and source quotation.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.SupplierQuotationHistory
{
    public class GetSupplierQuotationHistoryInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public virtual string SupplierName { get; set; }
        
        public virtual string SupplierCode { get; set; }
        
        public virtual string ItemCode { get; set; }
        
        public virtual string ItemName { get; set; }
        
        public virtual string MappingName { get; set; }
        
        /// <summary>
        /// Price, the tax fields, PurchaseProportion and UserId cannot be null, so they always
        /// carry a value even when a caller omits them.
        /// </summary>
        public decimal Price { get; set; }
        
        public decimal TaxRate { get; set; }
        
        public decimal TaxRatePrice { get; set; }
        
        public decimal PurchaseProportion { get; set; }
        
        public Guid UserId { get; set; }
        
        public Guid? SupplierQuotationId { get; set; }
       

      
    }
}
