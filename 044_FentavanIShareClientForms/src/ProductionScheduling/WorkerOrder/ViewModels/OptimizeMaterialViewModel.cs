using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels
{
    /// <summary>
    /// Per-material totals inside one batch, covering boards cut, parts placed and what is left
    /// over. Every value is non-nullable, so empty results read as 0. The "0.00" format also
    /// applies to counts held as double, such as RemainingWorkpiece and BoardsQty, so a count of 3
    /// shows as "3.00".
    /// </summary>
    public class OptimizeMaterialViewModel
    {
        /// <summary>
        /// 板材利用率
        /// </summary>  
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsUtilization { get; set; }
        /// <summary>
        /// 剩余
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double Remaining { get; set; }

        /// <summary>
        /// 余料
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double Scrap2 { get; set; }
        /// <summary>
        /// 在该批次下，剩余工件总数量
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double RemainingWorkpiece { get; set; }
        /// <summary>
        /// 在该批次下，剩余工件总体积M3
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double RemainingM3 { get; set; }
        /// <summary>
        /// 在该批次下，剩余工件总面积 m2
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double RemainingArea { get; set; }
        /// <summary>
        /// 在该批次下，剩余工件总面积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double RemainingM2 { get; set; }
        /// <summary>
        /// 剩余量
        /// </summary>
        public int RemainingQty { get; set; }
        /// <summary>
        /// 板材票切割总工件量
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsWorkpiece { get; set; }

        /// <summary>
        /// 板材票切割总体积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsM3 { get; set; }

        /// <summary>
        /// 板材票切割总面积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsArea { get; set; }

        /// <summary>
        /// 板材票切割总面积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsM2 { get; set; }

        /// <summary>
        /// 板材票切割总量
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsQty { get; set; }

        /// <summary>
        /// 物料代码
        /// </summary>
        public string MaterialCode { get; set; }

        /// <summary>
        /// 优化参数
        /// </summary>
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// 废料
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double Scrap { get; set; }
        /// <summary>
        /// 切割时间
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double CutTime { get; set; }
        /// <summary>
        /// 切割图板数
        /// </summary>
        public int CutPictureQtys { get; set; }
        /// <summary>
        /// 周期数
        /// </summary>
        public int Cycle { get; set; }
        /// <summary>
        /// 板材工件数
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardWorkpiece { get; set; }

        /// <summary>
        /// 板材面积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardArea { get; set; }

        /// <summary>
        /// 板材数
        /// </summary>
        public int BoardQtys { get; set; }

        /// <summary>
        /// 部件总数量
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double PartsWorkpiece { get; set; }

        /// <summary>
        /// 部件总详件面积*数量
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double PartsArea { get; set; }

        /// <summary>
        /// 部件总板材长度
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double PartsLength { get; set; }

        /// <summary>
        /// 部件数量
        /// </summary>
        public int PartsQty { get; set; }
        /// <summary>
        /// Index of this material within its batch, matching MaterialIndex in the board, part and
        /// saw-diagram rows. Here it is an int, while the saw-diagram rows use Int16 and the part
        /// rows use double, so comparing them needs a conversion.
        /// </summary>
        public int MaterialIndex { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public int BatchIndex { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }

        /// <summary>
        ///生产需求
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 切割成本
        /// </summary>  
        [DisplayFormat(DataFormatString = "0.00")]
        public double CutCost { get; set; }
        /// <summary>
        /// 工单Id
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
