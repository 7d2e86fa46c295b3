/*
 * Input for updating a package-tray record, with the same fields and limits as the create input
 * and no Id field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPackageTrays
{
    public class CatalogProductPackageTrayUpdateDto
    {
        [Required]
        public Guid PackageDetailId { get; set; }
        /// <summary>
        /// [Required] on a string rejects null, empty and whitespace-only text, and
        /// [StringLength(30)] caps it, so a 31-character OrderId fails.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }
        public Guid? TrayId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public int TrayCnt { get; set; }
    }
}
