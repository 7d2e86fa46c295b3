using System;
using Volo.Abp.AutoMapper;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionBatchDetails;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels
{
    /// <summary>
    /// 生产批次明细
    /// </summary>
    public class ProductionBatchDetailViewModel
    {
        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// 覆膜总面积
        /// </summary>
        public decimal? BatchOrderColourArea5 { get; set; }

        /// <summary>
        /// 色漆总面积
        /// </summary>
        public decimal? BatchOrderColourArea4 { get; set; }

        /// <summary>
        /// 三聚总面积
        /// </summary>
        public decimal? BatchOrderColourArea3 { get; set; }

        /// <summary>
        /// 单色总面积
        /// </summary>
        public decimal? BatchOrderColourArea2 { get; set; }

        /// <summary>
        /// 本白总面积
        /// </summary>
        public decimal? BatchOrderColourArea1 { get; set; }

        /// <summary>
        /// 下单颜色（覆膜）
        /// </summary>
        public string BatchOrderColour5 { get; set; }

        /// <summary>
        /// 下单颜色（色漆）
        /// </summary>
        public string BatchOrderColour4 { get; set; }

        /// <summary>
        /// 下单颜色（三聚氰胺）
        /// </summary>
        public string BatchOrderColour3 { get; set; }

        /// <summary>
        /// 下单颜色（单色）
        /// </summary>
        public string BatchOrderColour2 { get; set; }

        /// <summary>
        /// 下单颜色（本白）
        /// </summary>
        public string BatchOrderColour1 { get; set; }

        /// <summary>
        /// 订单零件表面积
        /// </summary>
        public float OrderPartArea { get; set; }

        /// <summary>
        /// 订单零件数量
        /// </summary>
        public int OrderPartCnt { get;  set; }

        /// <summary>
        /// 十封十（子计量）
        /// </summary>
        public string SubSingle { get; set; }

        /// <summary>
        /// 十封十
        /// </summary>
        public string Single { get; set; }

        /// <summary>
        /// 生产批次编号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 生产批次ID
        /// </summary>
        public Guid? ProductionBatchId { get; set; }

        /// <summary>
        /// 调配师
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 是否返工
        /// </summary>
        public bool? IsRework { get; set; }

        /// <summary>
        /// 是否加急的订单
        /// </summary>
        public virtual bool IsOrderUrgent { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string Customer { get; set; }

        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// 扩展信息1
        /// </summary>
        public string OrderExtendInfo1 { get; set; }

        /// <summary>
        /// 扩展信息2
        /// </summary>
        public string OrderExtendInfo2 { get; set; }

        /// <summary>
        /// 扩展信息3
        /// </summary>
        public string OrderExtendInfo3 { get; set; }

        /// <summary>
        /// 扩展信息4
        /// </summary>
        public string OrderExtendInfo4 { get; set; }

        /// <summary>
        /// 扩展信息5
        /// </summary>
        public string OrderExtendInfo5 { get; set; }
    }
}
