using Fentavan.ProductionScheduling.ProductionSolutions;
using System;
using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.WorkShop.QCScan.ViewModels
{
    /// <summary>
    /// Row of the QC scan list. The Description attributes hold Chinese labels, and the nullable
    /// dimensions and counts may be empty. ScanCnt against TotalCnt reads as, for example, 3 of 10
    /// scanned.
    /// </summary>
    public class QCWorkOrderListModel
    {
        /// <summary>
        /// 订单状态
        /// </summary>
        [Description("状态")]
        public virtual WorkOrderDetailStatus Status { get; set; }

        /// <summary>
        /// Upi
        /// </summary>
        [Description("UPI")]
        public virtual string Upi { get; set; }

        /// <summary>
        /// 板件名称
        /// </summary>
        [Description("名称2")]
        public virtual string DetailName { get; set; }


        /// <summary>
        /// 开料长
        /// </summary>
        [Description("开料长")]
        public virtual float? Cleng { get; set; }

        /// <summary>
        /// 开料宽
        /// </summary>
        [Description("开料宽")]
        public virtual float? Cwidth { get; set; }

        /// <summary>
        /// 开料厚
        /// </summary>
        [Description("开料厚")]
        public virtual float? Cthk { get; set; }

        /// <summary>
        /// 扫描时间
        /// </summary>
        [Description("扫描时间")]
        public virtual DateTime? ScanningDate { get; set; }

        /// <summary>
        /// 中文订单批次号
        /// </summary>
        [Description("工单号")]
        public string Wono { get; set; }

        /// <summary>
        /// 已扫描数量
        /// </summary>
        [Description("已扫描数量")]
        public virtual int? ScanCnt { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [Description("总数量")]
        public virtual int? TotalCnt { get; set; }
    }
}
