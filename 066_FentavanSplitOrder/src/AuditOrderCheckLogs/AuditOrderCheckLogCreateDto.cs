/*
 * Carries the input for creating one check log entry on an order: the order and barcode, the
 * module and parent module involved, and an error message and level, with length limits checked by
 * data-annotation validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.AuditOrderCheckLogs
{
    public class AuditOrderCheckLogCreateDto
    {
        /// <summary>
        /// Required only rejects null, so an omitted OrderId arrives as Guid.Empty and still
        /// passes.
        /// </summary>
        [Required]
        public Guid OrderId { get; set; }
        [StringLength(30)]
        [Required]
        public string OrderNo { get; set; }
        [StringLength(50)]
        public string Barcode { get; set; }
        /// <summary>
        /// Defaults to the first value Enum.GetValues returns, which is the member with the
        /// smallest unsigned underlying value; the update DTO has no such default.
        /// </summary>
        public CheckOrderType CheckOrderType { get; set; } = Enum.GetValues(typeof(CheckOrderType)).GetValue(0).To<CheckOrderType>();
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
