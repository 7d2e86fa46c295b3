using Fentavan.Package.PackageDetails.Etos;
using System;
using System.Collections.Generic;

namespace Fentavan.Package.Packages.Etos
{
    /// <summary>
    /// Assembly request for the packages of one order. IsSaleOrder defaults to false, so the order
    /// is treated as a non-sales order unless the sender sets it.
    /// </summary>
    public class PackageAssemblyEto
    {
        /// <summary>
        /// 投资商Id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 是否自定义操作人
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// //装配器名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// //订单id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 打包明细Code
        /// </summary>
        public List<string> Upis { get; set; }
        /// <summary>
        /// //操作人员（打包人员）
        /// </summary>
        public virtual string OperatePeople { get; set; }
        /// <summary>
        /// //包装开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// //加工机器Id
        /// </summary>
        public Guid? MachineId { get; set; }
        /// <summary>
        /// //是否完成
        /// </summary>
        public bool? IsComplete { get; set; }
        /// <summary>
        /// 是否是销售订单
        /// </summary>
        public bool IsSaleOrder { get; set; } = false;
    }
}
