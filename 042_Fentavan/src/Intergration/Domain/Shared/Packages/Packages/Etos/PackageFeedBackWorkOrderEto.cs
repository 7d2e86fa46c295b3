using System.Collections.Generic;
using Fentavan.Package.Packages;

namespace Fentavan.Intergration.Domain.Shared.Packages.Packages.Etos
{
    /// <summary>
    /// Scan feedback for a packing work order. Every member except packingMode is nullable, so a
    /// receiver cannot assume that any of them was set.
    /// </summary>
    public class PackageFeedBackWorkOrderEto
    {   
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }  
        /// <summary>
        /// 用户名
        /// </summary>
        public string? UserName { get; set; }
        /// <summary>
        /// 工单名
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        /// 反馈订单Id
        /// </summary>
        public string? OrderId { get; set; }
        /// <summary>
        /// 板件条码集合
        /// </summary>
        public List<string>? Upis { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public virtual string? OperatePeople { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 加工设备Id
        /// </summary>
        public Guid? MachineId { get; set; }
        /// <summary>
        /// 是否完成
        /// </summary>
        public bool? IsComplete { get; set; }
        /// <summary>
        /// 打包方式
        /// </summary>
        public PackingMode packingMode { get; set; }
    }


}
