using System;
using Fentavan.Package.Packages;

namespace Fentavan.Intergration.Domain.Shared.Packages.Packages.Etos
{
    /// <summary>
    /// Packing request for one order. PackingMode is a non-nullable enum, so it takes the enum's
    /// default value when the sender leaves it unset.
    /// </summary>
    public class PackagingEto
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string? UserName { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string? OrderId { get; set; }

        /// <summary>
        /// 打包方式
        /// </summary>
        public PackingMode PackingMode { get; set; }
    }
}
