/*
 * Holds the editable supplier fields for an update. Unlike SupplierCreateDto, it does not inherit
 * AuditedEntityDto, so it carries no Id or audit fields.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Supplier
{
    public class SupplierUpdateDto
    {
        /// <summary>
        /// Required with StringLength rejects a null, empty or whitespace-only code, and any code
        /// over 30 characters.
        /// </summary>
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public virtual string SupplierCode { get; set; }
        
        /// <summary>
        /// The name follows the same rule, with a 150-character cap.
        /// </summary>
        [Required]
        [StringLength(150, MinimumLength = 1)]
        public virtual string SupplierName { get; set; }
        
        public virtual string LegalRepresentative { get; set; }
        
        public virtual string CompanyTel { get; set; }
        
        public virtual string CompanyFax { get; set; }
        
        public virtual string Contact { get; set; }
        
        public virtual string ContactTel { get; set; }
        
        public virtual string Address { get; set; }
        
        public virtual string Remark { get; set; }
        
        public virtual bool IsEnable { get; set; }
        
        public virtual InvoiceType InvoiceType { get; set; }
        
        public virtual decimal InvoiceTaxRate { get; set; }
       

    }
}
