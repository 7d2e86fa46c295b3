using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels
{
    /// <summary>
    /// Part row shown beneath one saw diagram. It also carries a cancel flag so the user can mark
    /// the part's cutting operation as cancelled.
    /// </summary>
    public class OptimizePartsSawPictureViewModel
    {
        /// <summary>
        /// 开始扫描数量
        /// </summary>
        public int? ScannedQty { get; set; }
        /// <summary>
        /// 优化参数
        /// </summary>
        public string OptimizeParameter { get; set; }
      
        /// <summary>
        /// UPI码
        /// </summary>
        public string UPI { get; set; }
        /// <summary>
        /// 切割图名称
        /// </summary>
        public string PictureDescription { get; set; }
        /// <summary>
        /// 封边  正面 + 底部
        /// </summary>
        public string EdgeBanding { get; set; }
        /// <summary>
        /// 优化 工件数量
        /// </summary>
        public int? TotalQty { get; set; }
        /// <summary>
        /// 工件 宽
        /// </summary>  
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Width { get; set; }
        /// <summary>
        /// 锯图方式
        /// </summary>
        public string SawFileName { get; set; }
        /// <summary>
        /// 工件长
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Length { get; set; }
        /// <summary>
        /// 工件名称
        /// </summary>       
        public string PartName { get; set; }
        /// <summary>
        /// 图片编号
        /// </summary>
        public string PictureNumber { get; set; }
        /// <summary>
        /// 工件 数量
        /// </summary>
        public int? Qty { get; set; }
        /// <summary>
        /// 板材Index
        /// </summary>
        public Int16? MaterialIndex { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public Int16? BatchIndex { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }

        /// <summary>
        /// 生产需求
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// Free text shown as the part's description, with no formatting. It can be null.
        /// </summary>
        public string PartDescription { get; set; }
        /// <summary>
        /// 工单Id
        /// </summary>
        public Guid? WorkOrderId { get; set; }

        /// <summary>
        /// 是否取消切割操作
        /// </summary>
        public virtual bool IsCancel { get; set; } = false;
    }
}
