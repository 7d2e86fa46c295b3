/*
 * Compares package detail view models by Upi alone, with ordinal string equality, so collections
 * using it treat rows that share a UPI as duplicates.
 */
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.Extensions
{
    /// <summary>
    /// 包裹报工明细扫描视图模型uPI比较器
    /// </summary>
    public class UpiComparer : IEqualityComparer<PackageDetailViewModel>
    {
        /// <summary>
        /// 包裹报工明细扫描视图模型相等比较
        /// </summary>
        public bool Equals(PackageDetailViewModel? x, PackageDetailViewModel? y)
        {
            if (x == null) return y == null;
            if (y == null) return false;

            return x.Upi == y.Upi;
        }

        public int GetHashCode(PackageDetailViewModel obj)
        {
            if (obj == null) return 0;

            // A null Upi hashes to 0, which stays consistent with Equals, where two null Upi
            // values count as equal.
            return obj.Upi?.GetHashCode() ?? 0;
        }
    }
}
