/*
 * Carries one production batch for display, with its status, totals, scan count and times. It also
 * carries a list of optimized boards, each given by material code, length, width and quantity. In
 * this model only OrderId is marked with Display(AutoGenerateField = false).
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// 生产批次
    /// </summary>
    public class ProductionWorkOrderViewModel
    {
        public string PlanNo { get; set; }
        public string Wono { get; set; }

        /// <summary>
        /// This is the reverse of the detail model, which hides Wono and shows OrderId.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string OrderId { get; set; }

        public string OperatePeople { get; set; }
        public string SolutionConfigName { get; set; }

        public string TypeName { get; set; }
        public string OPCode { get; set; }
        public WonoStatus Status { get; set; }

        public float? EdgeLength { get; set; }
        public float? TotalArea { get; set; }

        /// <summary>
        /// The counts, times, edge length and area are nullable, so a batch may lack any of them.
        /// </summary>
        public int? TotalCnt { get; set; }
        public DateTime? EndTime { get; set; }

        public DateTime? StartTime { get; set; }

        public int? ScanCnt { get; set; }
        public DateTime? CreationTime { get; set; }
        /// <summary>
        /// This list has no initializer, so it stays null until a caller assigns one.
        /// </summary>
        public List<ProductionOptimizeBoardDto> productionOptimizeBoardDtos { get; set; }
    }
    /// <summary>
    /// 优化板材信息
    /// </summary>
    public class ProductionOptimizeBoardDto
    {
        /// <summary>
        /// 板材物料代码
        /// </summary>
        public string BoardsMaterialCode { get; set; }
        /// <summary>
        /// 板材长度
        /// </summary>
        public double BoardsLength { get; set; }
        /// <summary>
        /// 板材宽度
        /// </summary>
        public double BoardsWidth { get; set; }
        /// <summary>
        /// 板材排序数量
        /// </summary>
        public int BoardsOrderQuantity { get; set; }
    }
}
