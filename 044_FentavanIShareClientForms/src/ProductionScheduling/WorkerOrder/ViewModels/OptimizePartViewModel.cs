using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels
{
    /// <summary>
    /// Detail row for one optimised part. Most attributes, including costs, edge banding and label
    /// counts, are kept as raw strings and are not parsed. Only sizes, areas and material costs get
    /// the "0.00" display format.
    /// </summary>
    public class OptimizePartViewModel
    {
        /// <summary>
        /// 工件名称
        /// </summary>
        public string PartName { get; set; }
        /// <summary>
        /// 工件流向
        /// </summary>
        public string PartFlow { get; set; }       
        /// <summary>
        /// 钻格描述
        /// </summary>
        public string DrillType { get; set; }
        /// <summary>
        /// 正面封边
        /// </summary>
        public string TOPLINE { get; set; }
        /// <summary>
        /// 下单明细件成本 
        /// </summary>
        public string SCPC { get; set; }
        /// <summary>
        /// 面板厚度
        /// </summary>
        public string PANELDEPTH { get; set; }
        /// <summary>
        /// 保价明细
        /// </summary>
        public string BJMC { get; set; }
        /// <summary>
        /// 长边封边 封底 长贴
        /// </summary>
        public string CC { get; set; }
        /// <summary>
        /// 封边耗费
        /// </summary>
        public string FBFH { get; set; }
        /// <summary>
        /// 图纸版本
        /// </summary>
        public string DrawingNameTransfry { get; set; }
        /// <summary>
        /// 图片编号
        /// </summary>
        public string PictureNumber { get; set; }
        /// <summary>
        /// UPI码
        /// </summary>
        public string UPI { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string BZ { get; set; }
        /// <summary>
        /// 板材材料成本
        /// </summary>
        public string CPC { get; set; }
        /// <summary>
        /// 部件成本
        /// </summary>
        public string CPK { get; set; }
        /// <summary>
        /// 优化拼图
        /// </summary>
        public string YHPC { get; set; }
        /// <summary>
        /// 顶底槽
        /// </summary>
        public string DDH { get; set; }
        /// <summary>
        /// 封边1
        /// </summary>
        public string FB1 { get; set; }
        /// <summary>
        /// 封边2
        /// </summary>
        public string FB2 { get; set; }
        /// <summary>
        /// 封边3
        /// </summary>
        public string FB3 { get; set; }
        /// <summary>
        /// 封边4
        /// </summary>
        public string FB4 { get; set; }
        /// <summary>
        /// 完成标签数量
        /// </summary>
        public string LabelQtys { get; set; }

        /// <summary>
        /// Uppercase short codes such as GZFX and BC keep the names of their data source, so
        /// renaming them would break binding by name.
        /// </summary>
        public string GZFX { get; set; }
        /// <summary>
        /// Raw text field; like the other short codes, it is taken as stored and not checked.
        /// </summary>
        public string BC { get; set; }
        /// <summary>
        /// 切割批次
        /// </summary>
        public string BatchNumber { get; set; }
        /// <summary>
        /// 加工时间
        /// </summary>
        public string ProcedureDate { get; set; }
        /// <summary>
        /// 生产需求
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }      
        /// <summary>
        /// 批次号
        /// </summary>
        public double? BatchIndex { get; set; }
        /// <summary>
        /// 材料索引
        /// </summary>
        public double? MaterialIndex { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int? Qty { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string PartDescription { get; set; }
        /// <summary>
        /// 长(单个)
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Length { get; set; }
        /// <summary>
        /// 宽(单个)
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Width { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public int? TotalQty { get; set; }
        /// <summary>
        /// 完成机器人数量
        /// </summary>
        public int? StorageQtys { get; set; }
        /// <summary>
        /// 扫描事例数量 
        /// </summary>
        public string ProductionQtys { get; set; }
        /// <summary>
        /// 总供应实例数量
        /// </summary>
        public int? TotalProductionQtys { get; set; }
        /// <summary>
        /// 工件面积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? PartArea { get; set; }
        /// <summary>
        /// 工件总面积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? TotalArea { get; set; }
        /// <summary>
        /// 部件材料成本
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? PartMaterialCost { get; set; }
        /// <summary>
        /// 总部件从材料花费
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? TotalPartMaterialCost { get; set; }
        /// <summary>
        /// 物料代码
        /// </summary>
        public string Matgrid { get; set; }
        /// <summary>
        /// 封边
        /// </summary>
        public string EdgeBanding { get; set; }
        /// <summary>
        /// 封边 长边 底
        /// </summary>
        public string LengthEdgeBottom { get; set; }
        /// <summary>
        /// 封边 长边 顶部
        /// </summary>
        public string LengthEdgeTop { get; set; }
        /// <summary>
        /// 封边 左
        /// </summary>
        public string WidthEdgeLeft { get; set; }
        /// <summary>
        /// 封边 右
        /// </summary>
        public string WidthEdgeRight { get; set; }
        /// <summary>
        /// 工件 条码
        /// </summary>
        public string PartBarCode { get; set; }
        /// <summary>
        /// 优化参数
        /// </summary>
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// 工单Id
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
