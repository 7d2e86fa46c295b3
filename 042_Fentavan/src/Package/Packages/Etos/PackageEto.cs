using System;
using System.Collections.Generic;
using static Fentavan.SplitOrder.Package.PackageConsts;

namespace Fentavan.Package.Packages.Etos
{
    /// <summary>
    /// Packing request; packingMode and ruleComposition use the PackageConsts enums, so unset
    /// values take each enum's zero member.
    /// </summary>
    public class PackageEto
    {
        /// <summary>
        /// 投资商Id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// //装配器名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 是否自定义操作人
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// //订单id
        /// </summary>
        public virtual string OrderId { get; set; }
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
        /// 打包模式
        /// </summary>
        public PackingMode packingMode { get; set; }
        /// <summary>
        /// 规则构成
        /// </summary>
        public PackageRulesType ruleComposition { get; set; }
    }
}
