/*
 * Carries the replacement values for an existing check log entry, with the same fields and length
 * limits as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.AuditOrderCheckLogs
{
    public class AuditOrderCheckLogUpdateDto
    {
        /// <summary>
        /// Required never rejects a non-nullable Guid, so Guid.Empty satisfies it.
        /// </summary>
        [Required]
        public Guid OrderId { get; set; }
        [StringLength(30)]
        [Required]
        public string OrderNo { get; set; }
        [StringLength(50)]
        public string Barcode { get; set; }
        /// <summary>
        /// With no initializer here, an omitted CheckOrderType is default(CheckOrderType), the zero
        /// value, which may differ from the create DTO's default.
        /// </summary>
        public CheckOrderType CheckOrderType { get; set; }
        public Guid ModuleId { get; set; }
        [StringLength(50)]
        public string ModuleName { get; set; }
        [StringLength(150)]
        public string ModuleAlias { get; set; }
        public Guid ParentModuleId { get; set; }
        [StringLength(50)]
        public string ParentModuleName { get; set; }
        [StringLength(150)]
        public string ParentModuleAlias { get; set; }
        [StringLength(200)]
        public string ErrorMessage { get; set; }
        public int ErrorLevel { get; set; }
        public Guid ItemDetailId { get; set; }
    }
}
