/*
 * Carries the input for changing an installation order package detail. Its fields and limits match
 * the create input, and it has no Id of its own, so this object alone does not say which record it
 * changes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.InstallationOrderPackageDetails
{
    public class InstallationOrderPackageDetailUpdateDto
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
        /// The four measures are non-nullable, so an update always carries a value for each, which
        /// is 0 unless set.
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
