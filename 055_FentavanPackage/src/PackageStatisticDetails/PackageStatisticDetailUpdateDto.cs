/*
 * Input for updating a package statistic detail, with the same fields and length limits as the
 * create input. OrderId and PackageTypeCode are required, and CompletedTime stays nullable so an
 * incomplete record can leave it out.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.PackageStatisticDetails
{
    public class PackageStatisticDetailUpdateDto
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
