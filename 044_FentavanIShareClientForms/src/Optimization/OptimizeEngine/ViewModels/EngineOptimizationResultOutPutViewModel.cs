/*
 * A flat display row for one optimization run, used for output: file, plan, workstation and
 * handler, type and timing, then many nullable counts, areas, rates and costs. Nullable metrics
 * stay blank when a run produced none, instead of showing 0. Compared with
 * EngineOptimizationResultViewModel it adds IsOriginalAnalysis and TaskNo, drops AllocationNo and
 * the All* totals, and shows BoardCost instead of hiding it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.EngineOptimizationResults;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineOptimizationResultOutPutViewModel
    {
        public string FileName { get; set; }          //tm文件名称

        public string PlanNo { get; set; }            //计划号
        public string IPAddress { get; set; } //IP

        public string Handler { get; set; }
        public bool? IsOriginalAnalysis { get; set; }   //是否优化后分析

        /// <summary>
        /// Despite the name, it is typed as EngineOptimizeStatus. It is non-nullable, so it
        /// defaults to that enum's zero value.
        /// </summary>
        public EngineOptimizeStatus OptimizationType { get; set; }

        /// <summary>
        /// DisplayFormat applies only when a UI formats the value. It shows a 24-hour clock with
        /// seconds and does not change the stored DateTime.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? StartTime { get; set; }
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// A nullable decimal. Its unit is not given here, so check the producer before deriving it
        /// from StartTime and EndTime.
        /// </summary>
        public decimal? Duration { get; set; } 
        public string ImportPartOptParams { get; set; }      //导入零件优化参数名称
        public string ExceptionMsg { get; set; }      //异常信息
        public int? BatchMaterialsQty { get; set; }      //使用物料数量
        /// <summary>
        /// Rates are decimal?, areas double? and counts int?. C# will not mix double and decimal in
        /// arithmetic without an explicit cast, so derived figures need conversions.
        /// </summary>
        public decimal? TotalUtilizationRate { get; set; }     //总利用率%
        public int? BoardQtys { get; set; }                    //整板数
        public double? BoardsM2 { get; set; }                    //整板M2
        public int? BigBoardQty { get; set; }                    //大板数
        public double? BigBoardM2 { get; set; }                    //大板M2
        public decimal? BigBoardUtilizationRate { get; set; }     //大板利用率%
        public int? UseRemainingQty { get; set; }                    //已经剩余数量
        public double? UseRemainingM2 { get; set; }                    //已经剩余M2
        public decimal? UseRemainingUtilizationRate { get; set; }     //已经剩余利用率%
        public int? CutPictureQtys { get; set; }                   //切割图案数
        public decimal? StackingRate { get; set; }     //堆叠率%
        public int? PartAllQty { get; set; }     //导入零件总数
        public int? PartsQty { get; set; }             //使用零件数量
        public double? PartsArea { get; set; }         //零件面积
        public decimal? UtilizationRate { get; set; }     //零件利用率
        public int? OverproducedPartsQty { get; set; }             //超产零件数量
        public double? OverproducedPartsM2 { get; set; }         //超产零件面积
        public decimal? OverproductionUtilizationRate { get; set; }     //超产零件利用率
        /// <summary>
        /// CutCost is double while BoardCost below is decimal, so combining them needs a cast.
        /// </summary>
        public double? CutCost { get; set; }        //锯切成本
        public double? CutTime { get; set; }        //锯切时间
        public int? RemainingQty { get; set; }             //剩余物料数量
        public double? RemaininM2 { get; set; }        //剩余物料面积
        public decimal? RemainingUtilizationRate { get; set; }     //剩余物料利用率
        public decimal? BoardCost { get; set; }     //板材成本
        [Display(AutoGenerateField = false)]
        public decimal? DifferenceInStackingRate { get; set; }     //堆叠率差异%
        [Display(AutoGenerateField = false)]
        public decimal? EfficiencyDifferences { get; set; }     //效率金额差异
        [Display(AutoGenerateField = false)]
        public decimal? EfficiencyTimeDifferences { get; set; }     //效率时长差异
        [Display(AutoGenerateField = false)]
        public decimal? OptimizationRateDifference { get; set; }     //利用率差异
        public int? Cycles { get; set; }            //优化次数
        [Display(AutoGenerateField = false)]
        public string UpdateStatus { get; set; }    //上传状态
        [Display(AutoGenerateField = false)]
        public DateTime? CreationTime { get; set; }
        /// <summary>
        /// A nullable Guid left hidden, so a row can stand alone without a parent.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? ParentId { get; set; }
        [Display(AutoGenerateField = false)]
        public string TaskNo { get; set; }
    }
}
