using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerWorkOrders.Etos
{
    /// <summary>
    /// Scan feedback from a shop-floor client, with an optional history of machine sign-ons.
    /// </summary>
    public class FeedbackEto
    {
        /// <summary>
        /// 唯一识别代码
        /// </summary>
        public string Upi { get; set; }
        /// <summary>
        /// 工序编码
        /// </summary>
        public string MDCode { get; set; }
        /// <summary>
        /// 工序名称
        /// </summary>
        public string MDName { get; set; }
        /// <summary>
        /// 当前工序类型
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 操作员工号
        /// </summary>
        public string OperatePeople { get; set; }

        /// <summary>
        /// 客户端用户
        /// </summary>
        public string CurrentUser { get; set; }

        /// <summary>
        /// 扫描时间
        /// </summary>
        public DateTime? ScanDate { get; set; }
        /// <summary>
        /// 机台ID
        /// </summary>
        public Guid? MachineId { get; set; }

        /// <summary>
        /// 当前租户
        /// </summary>
        public Guid? CurrentTenant { get; set; }
        /// <summary>
        /// 机台切换记录
        /// </summary>
        public List<FeekBackMachineLogEto> feekBackMachineLogEtos { get; set; }
    }

    /// <summary>
    /// One operator session on a machine; either time may be null, for example while the operator
    /// is still signed on.
    /// </summary>
    public class FeekBackMachineLogEto
    {
        /// <summary>
        /// 工号
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        /// 工序编码
        /// </summary>
        public string MDCode { get; set; }

        /// <summary>
        /// 下机时间
        /// </summary>
        public DateTime? LogoutTime { get; set; }

        /// <summary>
        /// 上机时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }
    }
}
