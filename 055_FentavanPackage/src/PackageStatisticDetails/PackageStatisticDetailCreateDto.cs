/*
 * Input for creating a package statistic detail. The DataAnnotations attributes make OrderId and
 * PackageTypeCode mandatory and cap each string's length, so a 31-character OrderId or a
 * 51-character PackageTypeCode fails validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.PackageStatisticDetails
{
    public class PackageStatisticDetailCreateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(30)]
        public string SalesOrderId { get; set; }

        [Required]
        [StringLength(50)]
        public string PackageTypeCode { get; set; }

        [StringLength(100)]
        public string PackageTypeName { get; set; }

        public bool IsCompleted { get; set; }

        [StringLength(255)]
        public string Handler { get; set; }

        public DateTime? CompletedTime { get; set; }
    }
}
