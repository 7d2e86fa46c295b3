/*
 * Input for updating a package statistics record. It repeats the create input's fields and limits
 * except for the code prefix and suffix, which it lacks. PackageCode is required, and any integer
 * count the client omits stays at 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.PackageStatisticss
{
    public class PackageStatisticsUpdateDto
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

        [StringLength(30)]
        public string TypeName { get; set; }

        public int TotalPackageQty { get; set; }

        public int PackageInBoundQtys { get; set; }

        public int PackageOutBoundQtys { get; set; }

        public int SalesTotalPackageQty { get; set; }

        public int SalesPackageInBoundQtys { get; set; }

        public int SalesPackageOutBoundQtys { get; set; }
    }
}
