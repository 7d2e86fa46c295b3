/*
 * Collects optional filter fields for a paged, sorted supplier query, and the
 * PagedAndSortedResultRequestDto base adds Sorting, SkipCount and MaxResultCount. How FilterText
 * combines with the per-column fields is up to the query that reads them.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Supplier
{
    public class GetSupplierInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public virtual string SupplierCode { get; set; }
        
        public virtual string SupplierName { get; set; }
        
        public virtual string LegalRepresentative { get; set; }
        
        public virtual string CompanyTel { get; set; }
        
        public virtual string CompanyFax { get; set; }
        
        public virtual string Contact { get; set; }
        
        public virtual string ContactTel { get; set; }
        
        public virtual string Address { get; set; }
        
        public virtual string Remark { get; set; }
        
        /// <summary>
        /// This flag cannot be null, so a request that omits it binds as false.
        /// </summary>
        public virtual bool IsEnable { get; set; }
        
        /// <summary>
        /// InvoiceType is a plain int here, while the supplier DTOs use the InvoiceType enum.
        /// </summary>
        public virtual int InvoiceType { get; set; }
        
        public virtual decimal InvoiceTaxRate { get; set; }
       

      
    }
}
