/*
 * Carries a list of package code and order Id pairs, used for package code queries.
 */
using System.Collections.Generic;

namespace Fentavan.Package.Packages.Etos
{
    public class PackageFindEtos
    {
        /// <summary>
        /// 包装编码查询
        /// </summary>
        public List<PackageOrderStatusEto> packageOrderStatusEtos { get; set; }
    }
    /// <summary>
    /// Each entry pairs one package code with its order Id; both default to null.
    /// </summary>
    public class PackageOrderStatusEto
    {
        /// <summary>
        /// 包装编码
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }
    }
}
