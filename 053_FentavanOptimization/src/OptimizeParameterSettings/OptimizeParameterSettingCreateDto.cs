/*
 * Holds the values for creating an optimization parameter setting, with data annotations marking
 * what is required and each string's maximum length.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.OptimizeParameterSettings
{
    /// <summary>
    /// 优化参数设置
    /// </summary>
    public class OptimizeParameterSettingCreateDto
    {
        /// <summary>
        /// Required turns away null, empty and whitespace-only codes. StringLength(30) caps the
        /// length with no minimum, so a 31-character code fails.
        /// </summary>
        [Required]

        [StringLength(30)]
        public string OptParameterCode { get; set; }

        [StringLength(150)]
        public string OptParameterName { get; set; }

        [StringLength(20)]
        public string BoardOrientation { get; set; }

        /// <summary>
        /// Required can never fail on a non-nullable int or bool, so 0 and false pass.
        /// </summary>
        [Required]
        public int HeadCutsQuantity { get; set; }

        [Required]
        public bool IsOptimizationTimeExtended { get; set; }

        public virtual bool IsPartitionSaw { get; set; }

        [Required]

        [StringLength(128)]
        public virtual string Channel { get; set; }
    }
}
