using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels
{
    /// <summary>
    /// One saw diagram in a batch, holding the diagram image together with its time and utilisation
    /// figures. The time figures use two units: Hours, CncHours and TotalHours are in hours, while
    /// CycleMiniute is in minutes.
    /// </summary>
    public class OptimizeSawPictureBrowseViewModel
    {
        /// <summary>
        /// Identity of this saw diagram row. It is a non-nullable Guid, so an unset row holds
        /// Guid.Empty.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 锯图信息
        /// </summary>
        public byte[] SawPhoto { get; set; }
        /// <summary>
        /// 面积利用率
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? BoardsUtilization { get; set; }
        /// <summary>
        /// CNC时间/h
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? CncHours { get; set; }
        /// <summary>
        /// 小时
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Hours { get; set; }
        /// <summary>
        /// 序号信息
        /// </summary>
        public string SawInformation { get; set; }
        /// <summary>
        /// 拉开工件数
        /// </summary>
        public int? OpenWorkPiece { get; set; }
        /// <summary>
        /// 总时间/h
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? TotalHours { get; set; }
        /// <summary>
        /// 周期时间/分钟
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? CycleMiniute { get; set; }
        /// <summary>
        /// 模切工件数
        /// </summary>
        public int? DieCutting { get; set; }
        /// <summary>
        /// 斜切工件数
        /// </summary>
        public int? Slanting { get; set; }
        /// <summary>
        /// 周期数
        /// </summary>
        public int? Cycle { get; set; }
        /// <summary>
        /// PreSawPictures表在锯图
        /// </summary>
        public int? BoardsQty { get; set; }
       
        /// <summary>
        /// 余料尺寸
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Scrap { get; set; }
        /// <summary>
        /// 板材宽
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Width { get; set; }
        /// <summary>
        ///板材长度
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Length { get; set; }
        /// <summary>
        /// 板材代码
        /// </summary>
        public string MaterialCode { get; set; }
        /// <summary>
        /// 锯图张数
        /// </summary>
        public int Pictures { get; set; }
        /// <summary>
        /// Int16 index, unlike the int used in the material rows. Values above 32767 cannot be
        /// stored here.
        /// </summary>
        public Int16 MaterialIndex { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public Int16 BatchIndex { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }

        /// <summary>
        /// 生产需求
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 优化参数
        /// </summary>
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// 工单Id
        /// </summary>
        public Guid? WorkOrderId { get; set; }
        /// <summary>
        /// 是否取消切割操作
        /// </summary>
        public virtual bool IsCancel { get; set; } = false;
        /// <summary>
        /// Free-text note; it can be null.
        /// </summary>
        public string Remark { get; set; }
    }   
}
