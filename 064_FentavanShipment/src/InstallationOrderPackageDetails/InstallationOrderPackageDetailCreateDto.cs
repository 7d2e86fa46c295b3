/*
 * Carries the input for creating one installation order package detail, with StringLength limits
 * on its text fields and four numeric package measures.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.InstallationOrderPackageDetails
{
    public class InstallationOrderPackageDetailCreateDto
    {
        [StringLength(200)]
        public string InstallationOrderNo { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string PackageCode { get; set; }
        [StringLength(30)]
        public string PACategory { get; set; }
        /// <summary>
        /// PackageCnt, PackageArea, PackageWeight and PackageVolume are non-nullable, so each
        /// always has a value, which is 0 when not set.
        /// </summary>
        [Required]
        public int PackageCnt { get; set; }
        [Required]
        public float PackageArea { get; set; }
        [Required]
        public float PackageWeight { get; set; }
        [Required]
        public float PackageVolume { get; set; }
        public Guid? InstallationOrderId { get; set; }
    }
}
