/*
 * Input for creating a package-tray record. Its attributes take effect only when DataAnnotations
 * validation runs on an instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPackageTrays
{
    public class CatalogProductPackageTrayCreateDto
    {
        /// <summary>
        /// [Required] rejects only null, so an unset Guid stays Guid.Empty and still passes.
        /// </summary>
        [Required]
        public Guid PackageDetailId { get; set; }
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
