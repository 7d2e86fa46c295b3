using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels
{
    /// <summary>
    /// Row for one board stock used by an optimisation batch, keyed by WorkOrderId, BatchIndex and
    /// MaterialIndex. Its numbers are non-nullable, so missing data shows as 0 and cannot be told
    /// apart from a true zero.
    /// </summary>
    public class OptimizeBoardViewModel
    {
        /// <summary>
        /// 对应余料入库的成本（添加费）
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsCost2 { get; set; }

        /// <summary>
        /// 优化参数
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public string Parameter { get; set; }

        /// <summary>
        /// 板材总成本
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsTotalCost { get; set; }

        /// <summary>
        /// 板材成本
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsCost { get; set; }

        /// <summary>
        /// 板材面积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")] 
        public double BoardsAreaM2 { get; set; }

        /// <summary>
        /// 板材票切割总长度
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardTotalLength { get; set; }
        /// <summary>
        /// 板材订单数量
        /// </summary>
        public Int32 BoardsOrderQuantity { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public Int32 BoardsStockQuantity { get; set; }

        /// <summary>
        /// 加工信息
        /// </summary>
        public string Information { get; set; }

        /// <summary>
        /// 板材单宽 宽
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsWidth { get; set; }

        /// <summary>
        /// 板材单宽 长
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsLength { get; set; }

        /// <summary>
        /// 板材代码
        /// </summary>
        public string BoardsMaterialCode { get; set; }
        
        /// <summary>
        /// Plain count with no summary text of its own. It sits next to BoardsOrderQuantity and
        /// BoardsStockQuantity but is a separate value.
        /// </summary>
        public Int32 Qty { get; set; }

        /// <summary>
        /// 板材Index
        /// </summary>
        public Int32 MaterialIndex { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public Int32 BatchIndex { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }

        /// <summary>
        /// 生产需求
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 调用优化的参数
        /// </summary>
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// 工单id
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
