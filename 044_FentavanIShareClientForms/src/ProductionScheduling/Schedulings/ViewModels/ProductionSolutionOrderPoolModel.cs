/*
 * Data-only models for the production-solution views. They cover order-to-solution pairs, factory
 * and workstation reassignment, rejection status, settings flags, chart rows for capacity, metal
 * and stacked-bar displays, scheduling results, and per-part machining and edge records. No type
 * has behaviour beyond property defaults. Chart rows mark numeric columns with the empty
 * ShowAttribute. DisplayFormat binds only to the property right below it, so in each chart row the
 * first numeric column carries the two-decimal pattern and the others carry at most Show.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.SplitOrder.Factorys;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels
{
    /// <summary>
    /// 生产方案订单方案
    /// </summary>
    public class ProductionSolutionOrderPoolModel
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderName { get; set; }
        /// <summary>
        /// 方案名
        /// </summary>
        public string SolutionConfigCode { get; set; }
    }
    /// <summary>
    /// 工厂调整
    /// </summary>
    public class FactoryAdjustmentViewModel
    {
        /// <summary>
        /// 之前工厂代码
        /// </summary>
        public string oldFCode { get; set; }
        /// <summary>
        /// 新工厂代码
        /// </summary>
        public string newFCode { get; set; }
        /// <summary>
        /// 之前工位代码
        /// </summary>
        public string oldWSCode { get; set; }
        /// <summary>
        /// 新工位代码
        /// </summary>
        public string newWSCode { get; set; }
    }

    /// <summary>
    /// 组合物料显示
    /// </summary>
    public class ProductionSolutionCombinationViewModel
    {
        /// <summary>
        /// Id, code and name of one combination entry; nothing here checks them for empty or
        /// duplicate values.
        /// </summary>
        public Guid Id { get; set; }

        public string CombinationCode { get; set; }
        public string CombinationName { get; set; }
    }

    /// <summary>
    /// 拒绝生产
    /// </summary>
    public class RejectPorductionSolutionOrderTypeViewModel
    {
        /// <summary>
        /// 物料/订单等产品是否触发拒绝生产策略。
        /// </summary>
        public RejectProductionSolutionDetailsStatus rejectProductionSolutionDetailsStatus { get; set; }
        /// <summary>
        /// 物料/订单等产品如果触发了拒绝生产策略，需要设置当前方案策略。
        /// </summary>
        public RejectProductionSolutionStatus rejectProductionSolutionStatus { get; set; }
    }
    /// <summary>
    /// 方案配置调整
    /// </summary>
    public class SolutionConfigAdjustmentViewModel
    {
        /// <summary>
        /// 原方案配置代码
        /// </summary>
        public string OriginalSolutionConfigCode { get; set; }
        /// <summary>
        /// 新方案配置代码
        /// </summary>
        public string NewSolutionConfigCode { get; set; }
    }

    /// <summary>
    /// 订单和拓展图形显示属性
    /// </summary>
    public class OrderWithOrderExtendPropertiesViewModel
    {
        /// <summary>
        /// 生产方案图形界面中生产方案订单信息
        /// </summary>
        public ProductionSolutionOrderViewModel productionSolutionOrderView { get; set; }
        /// <summary>
        /// 生产方案界面中订单池订单信息
        /// </summary>
        public OrderPoolViewModel OrderPoolViewModel { get; set; }
    }

    /// <summary>
    /// 生产方案图形界面中生产方案订单信息
    /// </summary>
    public class ProductionSolutionOrderViewModel
    {
        /// <summary>
        /// Row Id, separate from OrderId and ProductionSolutionConfigId, which stay null when
        /// unset. The three completion flags default to false and their DateTime? stamps to null.
        /// Nothing here keeps a flag and its stamp in step, so a true flag can sit beside a null
        /// time.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderName { get; set; }
        /// <summary>
        /// 工厂代码
        /// </summary>
        public string FactoryCode { get; set; }

        /// <summary>
        /// 方案名称
        /// </summary>
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        public Guid? OrderId { get; set; }

        /// <summary>
        /// 方案Id
        /// </summary>
        public Guid? ProductionSolutionConfigId { get; set; }

        /// <summary>
        /// 是否完成生产方案
        /// </summary>
        public bool IsCompleteProductionSolution { set; get; } = false;
        /// <summary>
        ///是否确认完成批次。前台确认，标注该批次已确认完成，可以领料生产。
        /// </summary>
        public virtual bool IsConfirmBatch { set; get; } = false;
        /// <summary>
        ///是否完成批次。后台服务扫描批次完成情况，完成批次，标注完成。
        /// </summary>
        public virtual bool IsCompleteBatch { set; get; } = false;
        /// <summary>
        /// 完成生产方案的时间
        /// </summary>
        public DateTime? CompleteProductionSolutionDateTime { set; get; }

        /// <summary>
        /// 确认批次完成的时间
        /// </summary>
        public DateTime? ConfirmBatchDateTime { set; get; }

        /// <summary>
        /// 完成批次的时间
        /// </summary>
        public DateTime? CompleteBatchDateTime { set; get; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductDate { get; set; }
    }


    /// <summary>
    /// 生产方案配置
    /// </summary>
    public class ProductionSolutionSettingViewModel
    {
        /// <summary>
        /// Every flag in this settings model is an independent auto-property that defaults to
        /// false. The pool rejection type and the single-solution pool option each appear twice,
        /// once as a string and once as an enum, and setting one does not change the other.
        /// OrderDate is held as text, not as a date.
        /// </summary>
        public bool CreateAllBatchByProductionSolution { get; set; }

        /// <summary>
        /// 配置方案的件
        /// </summary>
        public Guid OptimizeSolutionInputFileCode { get; set; }

        /// <summary>
        /// 生成方案创建订单关联的所有批次。 配置方案下面的所有订单。当件生产方案生成的批次完成后，即使方案没有下完，下一个批次也会生成。
        /// </summary>
        public bool CreateProductionSolutionAllOrder { get; set; }
        /// <summary>
        /// 打开配置文件效验方案。打开后效验计划类型的方案是否能容纳订单池中的订单，效验通过后才可以创建批次。
        /// </summary>
        public bool VerificationSolution { get; set; }

        /// <summary>
        /// 生成批次的生产方案计划件数量，生成件数量，没有数量的用1件。订单类型下有空计划（物料方案）时不会生成批次。
        /// </summary>
        public bool PartCreateProductionSolution { get; set; }
        /// <summary>
        /// 创建BH 产品后，如果配置文件有多个产品，只加工第一个产品，其他产品只生成方案，不加工。
        /// </summary>
        public bool CreateSingleProductionSolutionSingleBatch { get; set; }

        /// <summary>
        /// 完成批次才创进优化队列
        /// </summary>
        public bool IsCompleteBatchToCreateOptimizeQueue { get; set; }

        /// <summary>
        /// 物料等产品是否触发拒绝生产策略。
        /// </summary>
        public RejectProductionSolutionDetailsStatus rejectProductionSolutionDetailsStatus { get; set; }
        /// <summary>
        /// 触发拒绝生产方案策略的物料/产品等信息
        /// </summary>
        public string RejectProductionSolutionDetails { get; set; }
        /// <summary>
        /// 被拒绝生产的生产方案的名称
        /// </summary>
        public string RejectProductionSolutions { get; set; }
        /// <summary>
        /// 是否拒绝生产方案
        /// </summary>
        public RejectProductionSolutionStatus rejectProductionSolutionStatus { get; set; }

        /// <summary>
        /// 订单池拒绝类型
        /// </summary>
        public string OrderPoolRejectType { get; set; }

        /// <summary>
        /// 订单池拒绝类型
        /// </summary>
        public OrderPoolRejectType poolRejectType { get; set; }

        /// <summary>
        /// ProductionBatchList创建方案的订单日期
        /// </summary>
        public string OrderDate { get; set; }

        /// <summary>
        /// 创建方案时，根据工厂分开创建方案
        /// </summary>
        public bool IsCreateOrderPoolByFactory { get; set; }

        /// <summary>
        /// 创建方案时，是否允许用户自己输入方案编号
        /// </summary>
        public bool IsAllowUserInputSolutionNo { get; set; }

        /// <summary>
        /// 创建方案时，是否允用户自己输入方案编号
        /// </summary>
        public bool IsUserInputSolutionNo { get; set; }
        /// <summary>
        /// 创建方案时，是否同时创建工单
        /// </summary>
        public bool IsGenerateRouting { get; set; }

        /// <summary>
        /// 是否使用方案界面中的生产日期
        /// </summary>
        public bool IsUseProductionSolutionProductDate { get; set; }


        /// <summary>
        /// 单方案订单池一件方案的类型显示
        /// </summary>
        public string OrderSolutionPoolCreateSolution { get; set; }

        /// <summary>
        /// 单方案订单池一件方案的类型显示
        /// </summary>
        public string OrderSolutionPoolCreateSolutionOrderDisPlayText { get; set; }


        /// <summary>
        /// 单方案订单池一件方案的类型显示
        /// </summary>
        public string OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText { get; set; }
        /// <summary>
        /// 单方案订单池一件方案的类型显示
        /// </summary>
        public OrderSolutionPoolCreateSolutionType orderSolutionPoolCreateSolutionType { get; set; }


    }

    /// <summary>
    /// 产能统计图表数据
    /// </summary>
    public class ChartDataModel
    {
        /// <summary>
        /// Material name that labels the row; unlike the numeric columns it has no Show mark.
        /// </summary>
        public string Matname { get; set; }
        /// <summary>
        /// The format binds only to AssemblyArea. Read as a numeric format string, as in ToString,
        /// 0.00 gives two fixed decimals: 12.5 becomes 12.50 and 3.14159 becomes 3.14.
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        [Show]
        public double AssemblyArea { get; set; }

        /// <summary>
        /// Cnt carries Show but no DisplayFormat of its own.
        /// </summary>
        [Show]
        public int Cnt { get; set; }

        /// <summary>
        /// PlanCnt is a double, unlike the integer Cnt, and likewise has Show without a format.
        /// </summary>
        [Show]
        public double PlanCnt { get; set; }
    }
    /// <summary>
    /// A marker attribute with no data, so only its presence on a property can be tested. With no
    /// AttributeUsage declaration it takes the .NET defaults: any target, one use per member, and
    /// inherited.
    /// </summary>
    public class ShowAttribute : Attribute
    {
        public ShowAttribute()
        {

        }
    }

    /// <summary>
    /// 产能对比图表数据
    /// </summary>
    public class ChartData
    {
        public string Matname { get; set; }
        /// <summary>
        /// Planned and actual capacity per material; only PlanCapacity gets the two-decimal
        /// pattern.
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        [Show]
        public double PlanCapacity { get; set; }

        /// <summary>
        /// Capacity has Show but no format attribute.
        /// </summary>
        [Show]
        public double Capacity { get; set; }
    }

    /// <summary>
    /// 金属数量统计图表数据
    /// </summary>
    public class ChartMetalDataModel
    {
        /// <summary>
        /// Metal row keyed by material name, with a total length and a piece count.
        /// </summary>
        public string Matname { get; set; }
        /// <summary>
        /// Length takes the two-decimal pattern; Cnt below is an integer with Show only.
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        [Show]
        public double Length { get; set; }

        [Show]
        public int Cnt { get; set; }
    }
    /// <summary>
    /// Comparison chart row in which Name and yName are labels and vauleName is the value. Unlike
    /// the other chart rows it has no Show mark at all.
    /// </summary>
    public class ChartComparisonDataViewModel
    {
        public string Name { get; set; }
        public string yName { get; set; }
        [DisplayFormat(DataFormatString = "0.00")]
        public double vauleName { get; set; }
    }
    /// <summary>
    /// Only MachineCapacity takes the two-decimal pattern; both numeric values carry Show.
    /// </summary>
    public class SchedulingCapacityViewModel
    {
        /// <summary>
        /// 机床名称
        /// </summary>
        public string OPName { get; set; }
        /// <summary>
        /// 机床产能（件数/每个小时）
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        [Show]
        public double MachineCapacity { get; set; }
        /// <summary>
        /// 计划产量
        /// </summary>
        [Show]
        public double PlanCapacitys { get; set; }
    }
    /// <summary>
    /// TransverseData is a non-nullable DateTime, so a segment built without it sits at
    /// DateTime.MinValue rather than being null.
    /// </summary>
    public class StackedbarDataViewModel
    {
        /// <summary>
        /// 生产方案|机床
        /// </summary>
        public string DataGroupType { get; set; }
        /// <summary>
        /// 横轴数据
        /// </summary>
        public DateTime TransverseData { get; set; }
        /// <summary>
        /// 纵轴数据
        /// </summary>
        public double DirectionData { get; set; }
        /// <summary>
        /// 机床
        /// </summary>
        public string TransData { get; set; }
    }

    /// <summary>
    /// 排产求解结果模型
    /// </summary>
    public class SchedulingResult
    {
        /// <summary>
        /// 生产方案列表集合
        /// </summary>
        public List<ProductionSolutionViewModel> productionSolutions { get; set; }
        /// <summary>
        /// 生产方案加工能力统计集合
        /// </summary>
        public List<ProductionSolutionCapacityStatisticViewModel> productionSolutionCapacityStatistics { get; set; }
    }

    /// <summary>
    /// 生产方案加工能力统计结果模型
    /// </summary>
    public class ProductionSolutionStatisticsResult
    {
        /// <summary>
        /// 生产方案列表集合
        /// </summary>
        public List<ProductionSolutionViewModel> productionSolutions { get; set; }
    }


    /// <summary>
    /// 加工详情
    /// </summary>
    public class AssemblyViewModel
    {
        /// <summary>
        /// Machining figures for one part. Nullable members stay null when no value was supplied.
        /// Cutleng, Cutwidth and the four groove counts are not nullable and read 0 when unset, so
        /// a 0 there cannot be told apart from missing data. OrderId is a string, while
        /// OrderItemDetailId is a Guid?.
        /// </summary>
        public string? OrderId { get; set; }
        public float? LCleng { get; set; }
        public float? LCwidth { get; set; }
        public float Cutleng { get; set; }
        public float Cutwidth { get; set; }
        public int? EdgeCnt { get; set; }
        public int? ThickEdgeCnt { get; set; }
        public bool? IsMat { get; set; }
        public bool? IsHYDrill { get; set; }
        public int? DrillType { get; set; }
        public float? MaxDia { get; set; }
        public float? DrillHxnCnt { get; set; }
        public float? DrillHynCnt { get; set; }
        public float? DrillHxpCnt { get; set; }
        public float? DrillHypCnt { get; set; }
        public float? DrillVtCnt { get; set; }
        public float? DrillVbCnt { get; set; }
        public float? HasGrooveD { get; set; }
        public float? HasGrooveR { get; set; }
        public float? GrcutHxnCnt { get; set; }
        public float? GrcutHynCnt { get; set; }
        public float? GrcutHxpCnt { get; set; }
        public float? GrcutHypCnt { get; set; }
        public float? HasGroove { get; set; }
        public bool? HasThroughGroove { get; set; }
        public bool? HasDrill { get; set; }

        public string? EdgePath { get; set; }

        public float? EdgeLength { get; set; }
        public bool? HasThroughHole { get; set; }

        /// <summary>
        /// The four int counts split grooves by direction, horizontal or vertical, and by kind,
        /// through or breaking.
        /// </summary>
        public int HorizontalTroughGrooveCnt { get; set; }

        public int HorizontalBreakingGrooveCnt { get; set; }

        public int VerticalTroughGrooveCnt { get; set; }

        public int VerticalBreakingGrooveCnt { get; set; }
        public Guid? OrderItemDetailId { get; set; }
    }

    /// <summary>
    /// Profile record for one edge line. Its float sizes and prices default to 0 and its strings to
    /// null when they are not filled.
    /// </summary>
    public class EdgeViewModel
    {
        public Guid Id { get; set; }
        public string? OrderId { get; set; }
        public string Prfid { get; set; }
        public string Prfname { get; set; }
        public int Prfno { get; set; }
        public string ProfilPrfcol { get; set; }
        public string ProfilComment { get; set; }
        public float Prflen { get; set; }
        public float Prfhgt { get; set; }
        public float Prfthk { get; set; }
        public float Height { get; set; }
        public float Contlen { get; set; }
        public float Prfhgtfin { get; set; }
        public float Prfthkfin { get; set; }
        public string Prfws { get; set; }
        public float EdgePrice { get; set; }
        public float MatPrice { get; set; }
        public string Prfcol1 { get; set; }
        public string Prfcol2 { get; set; }
        public string ProfilOrderid { get; set; }
        public string PTYPE { get; set; }
        /// <summary>
        /// StartAngle and EndAngle default to 0 when unset, and no range is enforced here.
        /// </summary>
        public float StartAngle { set; get; }
        public float EndAngle { set; get; }
        public string PRFBESTELLUNG { set; get; }
        public string ProfilVpartMat { set; get; }
        public string SCPLUSSTAER { set; get; }
        public string PRFPRODUCER { set; get; }
        /// <summary>
        /// The same nullable Guid field that AssemblyViewModel has; it is null when unset.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
    }
}
