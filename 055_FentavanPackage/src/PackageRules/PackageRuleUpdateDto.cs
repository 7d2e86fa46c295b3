/*
 * Input for updating a package rule, with the same fields and limits as the create input; it holds
 * no Id, so the record to change is chosen outside this object.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.Package.PackageRules
{
    public class PackageRuleUpdateDto 
    {
        [Required]
        [StringLength(20)]
        public string PackageTypeCode { get; set; }
        [Required]
        [StringLength(100)]
        public string PackageTypeName { get; set; }
        [StringLength(255)]
        public string PackageTypeField { get; set; }
        [StringLength(255)]
        public string PackageTypeValue { get; set; }
        public decimal MaxCombineHeight { get; set; }
        public decimal Deviation { get; set; }
        /// <summary>
        /// [Required] on this enum cannot fail, since an enum property always holds a value.
        /// </summary>
        [Required]
        public BoxSequenceType BoxSequenceType { get; set; }
        public ProductionType ProductionType { get; set; }
    }
}
