using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// One board stack assigned to a silo for a batch. DistributionOrder sets the order of
    /// dispatch.
    /// </summary>
    public class ProductionBatchBoardSiloViewModel
    {
        public Guid Id { get; set; }

        public virtual string PlanNo { get; set; }

        /// <summary>
        /// 板料编码
        /// </summary>
        public virtual string BoardCode { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        public virtual string BoardName { get; set; }

        /// <summary>
        /// 物料规格
        /// </summary>
        public virtual string Specifications { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public virtual int Qty { get; set; }

        /// <summary>
        /// 板料托盘号
        /// </summary>
        public virtual string BinCode { get; set; }

        /// <summary>
        /// 板料厚度
        /// </summary>
        public virtual decimal BoardThk { get; set; }


        /// <summary>
        /// 存储单元ID
        /// </summary>
        public virtual string StackID { get; set; }


        /// <summary>
        /// 状态
        /// </summary>
        public virtual int Status { get; set; }


        /// <summary>
        /// 分发顺序
        /// </summary>
        public virtual int DistributionOrder { get; set; }

        /// <summary>
        /// 板料材质
        /// </summary>
        public virtual string BoardMaterial { get; set; }


    }
}
