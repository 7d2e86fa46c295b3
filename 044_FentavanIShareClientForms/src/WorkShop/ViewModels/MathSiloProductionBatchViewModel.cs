using Fentavan.ProductionScheduling.ProductionBatchs;
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// Production batch as sent to the material silo, with send and write-back timestamps.
    /// </summary>
    public class MathSiloProductionBatchViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 方案配置Code
        /// </summary>
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 方案Code(批次ID)
        /// </summary>
        public string SolutionNo { get; set; }

        /// <summary>
        /// 部件数量
        /// </summary>
        public virtual int PartQtys { get; set; }

        /// <summary>
        /// 开料量
        /// </summary>
        public virtual double Boardm { get; set; }

        /// <summary>
        /// 开启时间
        /// </summary>
        public virtual DateTime OpenTime { get; set; }

        /// <summary>
        /// 板件表Qty数量总和
        /// </summary>
        public virtual int BoardQtys { get; set; }

        /// <summary>
        /// 加急
        /// </summary>
        public virtual bool IsUrgent { get; set; }

        /// <summary>
        /// 工厂Id
        /// </summary>
        public Guid? FactoryId { get; set; }

        /// <summary>
        /// 配料仓状态
        /// </summary>
        public MatchSiloStatus MatchSiloStatus { get; set; }

        /// <summary>
        /// 批次发送人
        /// </summary>
        public virtual string Sender { get; set; }

        /// <summary>
        /// 发送日期
        /// </summary>
        public DateTime? SendDateTime { get; set; }

        /// <summary>
        /// 批次发布日期
        /// </summary>
        public DateTime? ReleaseDate { get; set; }

        /// <summary>
        /// 配料仓发送状态反写日期
        /// </summary>
        public DateTime? MatchSiloStatusWritedBackDateTime { get; set; }

        /// <summary>
        /// 压缩包名称
        /// </summary>
        public string FName { get; set; }
    }
}
