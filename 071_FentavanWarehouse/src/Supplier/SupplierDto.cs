/*
 * Carries a supplier's full field set together with the Id and audit fields from
 * AuditedEntityDto<Guid>. It has no validation attributes, and ImportSupplierInput uses it as the
 * element type of its import list.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Supplier
{
    public class SupplierDto : AuditedEntityDto<Guid>
    {
        
        public virtual string SupplierCode { get; set; }
        
        public virtual string SupplierName { get; set; }
        
        public virtual string LegalRepresentative { get; set; }
        
        public virtual string CompanyTel { get; set; }
        
        public virtual string CompanyFax { get; set; }
        
        public virtual string Contact { get; set; }
        
        public virtual string ContactTel { get; set; }
        
        public virtual string Address { get; set; }
        
        public virtual string Remark { get; set; }
        
        public virtual bool IsEnable { get; set; }
        
        /// <summary>
        /// InvoiceType is the enum here, while GetSupplierInput filters on a plain int.
        /// </summary>
        public virtual InvoiceType InvoiceType { get; set; }
        
        public virtual decimal InvoiceTaxRate { get; set; }
        

    }
}
