/*
 * Holds the editable optimizer parameters. Code and channel must be non-empty, and each string has
 * a maximum length.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.OptimizeParameterSettings
{
    public class OptimizeParameterSettingUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string OptParameterCode { get; set; }

        [StringLength(150)]
        public string OptParameterName { get; set; }

        [StringLength(20)]
        public string BoardOrientation { get; set; }

        [Required]
        public int HeadCutsQuantity { get; set; }

        [Required]
        public bool IsOptimizationTimeExtended { get; set; }

        [Required]
        [StringLength(128)]
        public string Channel { get; set; }
        /// <summary>
        /// The property is declared virtual, so a derived class can override it. It has no
        /// validation attribute.
        /// </summary>
        public virtual bool IsPartitionSaw { get; set; }
    }
}
