/*
 * Declares the settable fields of a production scheduling plan: its number, handler, status, type
 * and production date, batch totals, five colour slots with matching areas, approval and rejection
 * records, optimisation status, and factory and workshop links. It holds values only, so any rule
 * tying fields together, such as IsApprove against ApprovePeople, is kept by implementers or
 * callers.
 */
using System;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.ProductionScheduling.ProductionSolutions.Etos
{
    public interface IProductionSolution
    {


        string SolutionNo { get; set; }     //方案号


        string Handler { get; set; }        //方案处理人

        /// <summary>
        /// SolutionStatusType and BatchStatus both have Audited = 1, but Reject is 2 in one and 4
        /// in the other, so converting between them by number would mislabel states.
        /// </summary>
        SolutionStatusType SolutionStatus { get; set; }    //方案状态

        SolutionType SolutionType { get; set; }   //方案类型


        DateTime SolutionProductionDate { get; set; } //生产日期


        ProductionType ProductionType { get; set; }  //生产类型


        bool IsGenerateProductionBatch { get; set; }  //是否生成生产批次


        /// <summary>
        /// These totals are nullable, so null can stand for a total not yet set, distinct from
        /// zero.
        /// </summary>
        int? TotalOrderPartCnt { get; set; } //批次件数


        float? TotalOrderPartArea { get; set; }//批次面积


        int? TotalOrderNum { get; set; } //返回总订单数量

        float? TotalOrderPartEdgeLength { get;set; }//封边总长度

        string TotalColour1 { get; set; }    //批次型材颜色1


        string TotalColour2 { get; set; }//批次型材颜色2


        string TotalColour3 { get; set; }//批次型材颜色3


        string TotalColour4 { get; set; }//批次型材颜色4


        string TotalColour5 { get; set; }//批次型材颜色5


        string SolutionConfigCode { get; set; }//方案设置编码


        string SolutionConfigName { get; set; }//方案设置名称


        decimal? TotalColourArea1 { get; set; }//批次型材颜色1面积


        decimal? TotalColourArea2 { get; set; }//批次型材颜色2面积


        decimal? TotalColourArea3 { get; set; }//批次型材颜色3面积


        decimal? TotalColourArea4 { get; set; }//批次型材颜色4面积


        decimal? TotalColourArea5 { get; set; }//批次型材颜色5面积

        bool IsApprove { get; set; }//方案是否审核状态

        string ApprovePeople { get; set; }//批准人

        string RejectPeople { get; set; }//拒审人

        DateTime ApproveDateTime { get; set; }//审核时间

        DateTime RejectTime { get; set; }//拒审时间

        string ColorName { get; set; }//型材颜色名称

        OptimizeStatus OptimizeStatus { get; set; }//优化状态

        Guid? FactoryId { get; set; }

        Guid? WorkShopId { get; set; }

        string WSCode { get; set; }
        
    }
}
