using Fentavan.SplitOrder.Orders;
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels
{
    /// <summary>
    /// Per-order extension data. The colour, area and price fields are numbered 1 to 5, and the
    /// solution numbers are numbered 1 to 10.
    /// </summary>
    public class OrderExtendViewModel
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 原料1颜色
        /// </summary>
        public string MatColour1 { get; set; }
        /// <summary>
        /// 原料2颜色
        /// </summary>
        public string MatColour2 { get; set; }
        /// <summary>
        /// 原料3颜色
        /// </summary>
        public string MatColour3 { get; set; }
        /// <summary>
        /// 原料4颜色
        /// </summary>
        public string MatColour4 { get; set; }
        /// <summary>
        /// 原料5颜色
        /// </summary>
        public string MatColour5 { get; set; }

        /// <summary>
        /// 原料消耗面积1
        /// </summary>
        public decimal? MatColourArea1 { get; set; }
        /// <summary>
        /// 原料消耗面积2
        /// </summary>
        public decimal? MatColourArea2 { get; set; }
        /// <summary>
        /// 原料3消耗面积
        /// </summary>
        public decimal? MatColourArea3 { get; set; }
        /// <summary>
        /// 原料4消耗面积
        /// </summary>
        public decimal? MatColourArea4 { get; set; }
        /// <summary>
        /// 原料5消耗面积
        /// </summary>
        public decimal? MatColourArea5 { get; set; }
        /// <summary>
        /// 封边材颜色1
        /// </summary>
        public string EdgeColour1 { get; set; }
        /// <summary>
        /// 封边材颜色2
        /// </summary>
        public string EdgeColour2 { get; set; }
        /// <summary>
        /// 封边材颜色3
        /// </summary>
        public string EdgeColour3 { get; set; }
        /// <summary>
        /// 封边材颜色4
        /// </summary>
        public string EdgeColour4 { get; set; }
        /// <summary>
        /// 封边材颜色5
        /// </summary>
        public string EdgeColour5 { get; set; }
        /// <summary>
        /// 封边材消耗面积1
        /// </summary>
        public decimal? EdgeColourArea1 { get; set; }
        /// <summary>
        /// 封边材消耗面积2
        /// </summary>
        public decimal? EdgeColourArea2 { get; set; }
        /// <summary>
        /// 封边材消耗面积3
        /// </summary>
        public decimal? EdgeColourArea3 { get; set; }
        /// <summary>
        /// 封边材消耗面积4
        /// </summary>
        public decimal? EdgeColourArea4 { get; set; }
        /// <summary>
        /// 封边材消耗面积5
        /// </summary>
        public decimal? EdgeColourArea5 { get; set; }
        /// <summary>
        /// 价格1
        /// </summary>
        public decimal? Price1 { get; set; }
        /// <summary>
        /// 价格2
        /// </summary>
        public decimal? Price2 { get; set; }
        /// <summary>
        /// 价格3
        /// </summary>
        public decimal? Price3 { get; set; }
        /// <summary>
        /// 价格4
        /// </summary>
        public decimal? Price4 { get; set; }
        /// <summary>
        /// 价格5
        /// </summary>
        public decimal? Price5 { get; set; }
        /// <summary>
        /// Text order id, kept alongside the Guid Id.
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 生产方案号1
        /// </summary>
        public virtual string SolutionNo1 { get; set; }
        /// <summary>
        /// 生产方案号2
        /// </summary>
        public virtual string SolutionNo2 { get; set; }
        /// <summary>
        /// 生产方案号3
        /// </summary>
        public virtual string SolutionNo3 { get; set; }
        /// <summary>
        /// 生产方案号4
        /// </summary>
        public virtual string SolutionNo4 { get; set; }
        /// <summary>
        /// 生产方案号5
        /// </summary>
        public virtual string SolutionNo5 { get; set; }
        /// <summary>
        /// 生产方案号6
        /// </summary>
        public virtual string SolutionNo6 { get; set; }
        /// <summary>
        /// 生产方案号7
        /// </summary>
        public virtual string SolutionNo7 { get; set; }
        /// <summary>
        /// 生产方案号8
        /// </summary>
        public virtual string SolutionNo8 { get; set; }
        /// <summary>
        /// 生产方案号9
        /// </summary>
        public virtual string SolutionNo9 { get; set; }
        /// <summary>
        /// 生产方案号10
        /// </summary>
        public virtual string SolutionNo10 { get; set; }
    }
}
