/*
 * Input for creating a machine category.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CamCenter.MachineCategories
{
    public class MachineCategoryCreateDto
    {
        /// <summary>
        /// ABP validates the annotations before the service runs: MachineName must be present and
        /// at most 200 characters, the path at most 255 and the suffix at most 20. RuleExpression
        /// and MachiningTypeId have no checks.
        /// </summary>
        [Required]
        [StringLength(200)]
        public string MachineName { get; set; }

        [StringLength(255)]
        public string OutputFilePath { get; set; }

        [StringLength(20)]
        public string OutputFileSuffix { get; set; }

        public bool IsDefault { get; set; }

        public bool IsEnable { get; set; }

        public string RuleExpression { get; set; }

        public Guid? MachiningTypeId { get; set; }
    }
}
