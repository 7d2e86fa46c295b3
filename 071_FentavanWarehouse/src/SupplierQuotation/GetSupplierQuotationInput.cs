/*
 * Filter fields for a paged, sorted query of supplier quotations, with batch lookup by material
 * codes and an optional IsMasterSupplier flag.
 */
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.Warehouse.SupplierQuotation
{
    public class GetSupplierQuotationInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        
        public string SupplierCode { get; set; }
        
        public string ItemCode { get; set; }
        
        /// <summary>
        /// Price, the tax fields, OrderCycle, MinOrderQuantity and PurchaseProportion cannot be
        /// null, so an omitted value binds as zero rather than null.
        /// </summary>
        public decimal Price { get; set; }
        
        public decimal TaxRate { get; set; }
        
        public decimal TaxRatePrice { get; set; }
        
        public int OrderCycle { get; set; }
        
        public int MinOrderQuantity { get; set; }

        public decimal PurchaseProportion { get; set; }

        //物料code批量查询
        public List<string> codes { get; set; }

        //是否为首选供应商
        public bool? IsMasterSupplier { get; set; }
        
       

      
    }
}
