using System;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.ProductionSolutionOrders.Etos
{
    /// <summary>
    /// Production solution state for one order. Each Is* stage flag has a matching nullable time,
    /// which stays null until that stage is reached.
    /// </summary>
    public class ProductionSolutionOrderEto
    {
        /// <summary>
        /// Primary key of the solution record.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Null for the host.
        /// </summary>
        public virtual Guid? TenantId { get; set; }

        /// <summary>
        /// 订单名称
        /// </summary>
        public virtual string OrderName { get; set; }
       /// <summary>
     /// 工厂代码
     /// </summary>
        public virtual string FactoryCode { get; set; }

        /// <summary>
        /// 方案配置代码
        /// </summary>
        public virtual string SolutionConfigCode { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        public virtual Guid? OrderId { get; set; }

        /// <summary>
        /// 生产方案配置标识
        /// </summary>
        public virtual Guid? ProductionSolutionConfigId { get; set; }

        /// <summary>
        /// 完成生产方案
        /// </summary>
        public virtual bool IsCompleteProductionSolution { get; set; }

        /// <summary>
        /// 完成拆单池
        /// </summary>
        public virtual bool IsCompleteOrderPool { get; set; }
        /// <summary>
        /// 完成生产方案时间
        /// </summary>
        public Nullable<DateTime> CompleteProductionSolutionDateTime { get; set; }


        /// <summary>
        /// 完成拆单池时间
        /// </summary>
        public virtual Nullable<DateTime> CompleteOrderPoolDateTime { get; set; }

        /// <summary>
        /// 已编排
        /// </summary>
        public virtual bool IsConfirmBatch { get; set; }

        /// <summary>
        /// 完成生产批次
        /// </summary>
        public virtual bool IsCompleteBatch { get; set; }


        /// <summary>
        /// 编排时间
        /// </summary>
        public virtual Nullable<DateTime> ConfirmBatchDateTime { get; set; }

        /// <summary>
        /// 完成生产批次时间
        /// </summary>
        public virtual Nullable<DateTime> CompleteBatchDateTime { get; set; }

        /// <summary>
        /// 完成工单
        /// </summary>
        public virtual bool IsCompleteWorkOrder { get; set; }
        /// <summary>
        /// 完成工单时间
        /// </summary>
        public virtual Nullable<DateTime> CompleteWorkOrderDateTime { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public virtual Nullable<DateTime> ProductDate { get; set; }

        /// <summary>
        /// 方案颜色1（物料色）
        /// </summary>
        public virtual string SolutionOrderColour1 { get; set; }
        /// <summary>
        /// 方案颜色2（订单色）
        /// </summary>
        public virtual string SolutionOrderColour2 { get; set; }
        /// <summary>
        /// 方案颜色3
        /// </summary>
        public virtual string SolutionOrderColour3 { get; set; }

        /// <summary>
        /// 方案颜色4
        /// </summary>
        public virtual string SolutionOrderColour4 { get; set; }

        /// <summary>
        /// 方案颜色5
        /// </summary>
        public virtual string SolutionOrderColour5 { get; set; }

        /// <summary>
        /// 工厂Id
        /// </summary>
        public virtual Guid? FactoryId { get; set; }

        /// <summary>
        /// 车间Id
        /// </summary>
        public virtual Guid? WorkShopId { get; set; }

        /// <summary>
        /// 车间代码
        /// </summary>
        public virtual string WSCode { get; set; }

        /// <summary>
        /// 单件
        /// </summary>
        public virtual string Single { get; set; }

        /// <summary>
        /// Soft-delete flag copied from the entity, so receivers see deleted solutions as well and
        /// must filter them out themselves.
        /// </summary>
        public virtual bool IsDeleted { get; set; }
        /// <summary>
        /// 方案已驳回标记
        /// </summary>
        public virtual bool IsRejectProductionSolution { get; set; }
        /// <summary>
        /// 方案已驳回时间
        /// </summary>
        public virtual DateTime? RejectProductionSolutionDate { get; set; }
        /// <summary>
        /// 方案驳回人
        /// </summary>
        public virtual string RejectProductionSolutionHandler { get; set; }
    }
}
