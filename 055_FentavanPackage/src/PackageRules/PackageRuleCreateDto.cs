/*
 * Input for creating a package rule: required type code and name with length caps, optional field
 * and value strings of up to 255 characters, two decimals and two enums.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.Package.PackageRules
{
    public class PackageRuleCreateDto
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
        [Required]
        public BoxSequenceType BoxSequenceType { get; set; }

        /// <summary>
        /// Without [Required], an omitted ProductionType binds as the enum's zero value.
        /// </summary>
        public ProductionType ProductionType { get; set; }
    }
}
