/*
 * Input for creating a package statistics record. Only PackageCode is required, and each string
 * with a StringLength attribute is capped, so a 51-character PackageCode or a 65-character
 * PACategory fails validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.PackageStatisticss
{
    public class PackageStatisticsCreateDto
    {
        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }

        [StringLength(30)]
        public string SalesOrderId { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(64)]
        public string PACategory { get; set; }

        public int TotalPackageQty { get; set; }

        [StringLength(30)]
        public string TypeName { get; set; }

        public int PackageInBoundQtys { get; set; }

        public int PackageOutBoundQtys { get; set; }

        public int SalesTotalPackageQty { get; set; }

        public int SalesPackageInBoundQtys { get; set; }

        public int SalesPackageOutBoundQtys { get; set; }

        /// <summary>
        /// Unlike the other members, these two are virtual and have no length limit, so a subclass
        /// may override them.
        /// </summary>
        public virtual string PackageCodePrefix { get; set; }

        public virtual string PackageCodeSuffix { get; set; }
    }
}
