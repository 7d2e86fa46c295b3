/*
 * Holds one production line's Id, code and name for binding to editors and lookups.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionLine.ViewModels
{
    /// <summary>
    /// 生产线, with the limits of ProductionLineCreateDto.
    /// </summary>
    public class ProductionLineViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only codes, because empty strings are not
        /// allowed by default.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string ProductLine { get; set; }

        [StringLength(150)]
        public string ProductLineName { get; set; }
    }
}
