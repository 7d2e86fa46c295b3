using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// 标准校对生产立项订单
    /// </summary>
    public class StandardProofingOrderViewModel
    {
        /// <summary>
        /// Order key held as text. Rows from other models are matched to this order by string
        /// comparison.
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 订单总数量
        /// </summary>
        public int OrderCnt { get; set; }
        /// <summary>
        /// Nullable, so an order that was never changed has no last-change time.
        /// </summary>
        public DateTime? Lchange { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Comm { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string Articleno { get; set; }
        /// <summary>
        /// 设计师名称
        /// </summary>
        public string Employee { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Client { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Program { get; set; }

        /// <summary>
        /// 总生产数量
        /// </summary>
        public int ProductCnt { get; set; }

        #region 订单状态

        /// <summary>
        /// 数据导入完成
        /// </summary>
        public virtual bool IsImportComplete { get; set; }

        /// <summary>
        /// 配置完成
        /// </summary>
        public virtual bool IsSolutionComplete { get; set; }

        /// <summary>
        /// 批量生成 Job/工单已完成
        /// </summary>
        public virtual bool IsBatchOrderComplete { get; set; }

        /// <summary>
        /// 工单已完成
        /// </summary>
        public virtual bool IsWorkOrderComplete { get; set; }

        /// <summary>
        /// 是否已校对包装
        /// </summary>
        public virtual bool IsPackageComplete { get; set; }

        /// <summary>
        /// 入库完成
        /// </summary>
        public virtual bool IsInStorageComplete { get; set; }

        /// <summary>
        /// 出库完成
        /// </summary>
        public virtual bool IsOutStorageComplete { get; set; }

        /// <summary>
        /// 入库订单数量
        /// </summary>
        public int? InBoundCount { get; set; }

        /// <summary>
        /// 出库订单数量
        /// </summary>
        public int? OutBoundCount { get; set; }

        #endregion
        /// <summary>
        /// 颜色一
        /// </summary>
        public string Colour1 { get; set; }
        /// <summary>
        /// 颜色二
        /// </summary>
        public string Colour2 { get; set; }
        /// <summary>
        /// 颜色三
        /// </summary>
        public string Colour3 { get; set; }
        /// <summary>
        /// 颜色四
        /// </summary>
        public string Colour4 { get; set; }
        /// <summary>
        /// 颜色五
        /// </summary>
        public string Colour5 { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string OrderInfo1 { get; set; }
        /// <summary>
        /// 大小
        /// </summary>
        public string OrderInfo2 { get; set; }
        /// <summary>
        /// 房间类型
        /// </summary>
        public string OrderInfo3 { get; set; }
        /// <summary>
        /// 房间状态
        /// </summary>
        public string OrderInfo4 { get; set; }
        /// <summary>
        /// 房间模型
        /// </summary>
        public string OrderInfo5 { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        public string OrderInfo6 { get; set; }
        /// <summary>
        /// 下单店铺
        /// </summary>
        public string OrderInfo7 { get; set; }
        /// <summary>
        /// OrderInfo8 to OrderInfo10 have no fixed meaning here and are passed through unchanged.
        /// </summary>
        public string OrderInfo8 { get; set; }
        public string OrderInfo9 { get; set; }
        public string OrderInfo10 { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// DWG质检
        /// </summary>
        public string DwgAuditor { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? DateCreate { get; set; }
        /// <summary>
        /// 是否WCC订单
        /// </summary>
        public bool IsWccOrder { get; set; }
        /// <summary>
        /// 交货时间
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 发货时间
        /// </summary>
        public DateTime? ShippingDate { get; set; }

        /// <summary>
        /// No comment names this date. It is nullable like the other dates, so null means not set.
        /// </summary>
        public DateTime? WarehousDate { get; set; }

        /// <summary>
        /// TextShort and TextLong match TEXT_SHORT and TEXT_LONG on the Proadmin models, which
        /// limit them to 255 characters. This model has no such limit.
        /// </summary>
        public string TextShort { get; set; }
        public string TextLong { get; set; }

        /// <summary>
        /// 是否报警
        /// </summary>
        public bool? IsException { get; set; }

        /// <summary>
        /// 报警时间
        /// </summary>
        public DateTime? ExceptionDate { get; set; }

        /// <summary>
        /// 包装类型
        /// </summary>
        public int? PackageType { get; set; }
        /// <summary>
        /// 包装数量
        /// </summary>
        public int? PackageQtys { get; set; }

        /// <summary>
        /// 订单时间
        /// </summary>
        public DateTime? ProcessTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
