/*
 * Treats two package detail rows as equal when their Upi strings match, so hashed collections
 * given this comparer keep one row per Upi.
 */
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan.Extensions
{
  public class UpiComparer : IEqualityComparer<PackageDetailModel>
  {
    public bool Equals(PackageDetailModel x, PackageDetailModel y)
    {
      // Two null rows are equal, and a null row never equals a real one.
      if (x == null)
        return y == null;
      if (y == null)
        return false;
      return x.Upi == y.Upi;
    }

    public int GetHashCode(PackageDetailModel obj)
    {
      if (obj == null) return 0;
      return obj.Upi == null ? 0 : obj.Upi.GetHashCode();
    }
  }
}
