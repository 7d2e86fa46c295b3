/*
 * Declares the per-order rows of a production scheduling plan. Each row carries the plan it
 * belongs to, its order number, count and area, five colour slots with their areas, and
 * descriptive order fields such as customer, series, free texts, and delivery and shipping dates.
 * The System.ComponentModel Description attributes give fields display labels that can be read
 * through reflection.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Fentavan.ProductionScheduling.ProductionSolutions.Etos
{
    public interface IProductionSolutionDetail
    {

        /// <summary>
        /// SolutionNo and ProductionSolutionId both point at the owning plan, by number and by
        /// nullable id; nothing here ties them together, so changing one leaves the other as it
        /// was.
        /// </summary>
        string SolutionNo { get; set; }//方案流水号


        string Single { get; set; }


        string SubSingle { get; set; }


        int OrderCnt { get; set; }//订单数量


        decimal OrderArea { get; set; }//订单面积

        /// <summary>
        /// Colour slot n pairs with SolutionOrderColourArea n, for n from 1 to 5; those areas are
        /// nullable while OrderArea is not.
        /// </summary>
        string SolutionOrderColour1 { get; set; }//订单型材颜色1


        string SolutionOrderColour2 { get; set; }//订单型材颜色2


        string SolutionOrderColour3 { get; set; }//订单型材颜色3


        string SolutionOrderColour4 { get; set; }//订单型材颜色4


        string SolutionOrderColour5 { get; set; }//订单型材颜色5


        string OrderId { get; set; }//订单号


        decimal? SolutionOrderColourArea1 { get; set; }//订单型材颜色1面积


        decimal? SolutionOrderColourArea2 { get; set; }//订单型材颜色2面积


        decimal? SolutionOrderColourArea3 { get; set; }//订单型材颜色3面积


        decimal? SolutionOrderColourArea4 { get; set; }//订单型材颜色4面积


        decimal? SolutionOrderColourArea5 { get; set; }//订单型材颜色5面积


        Guid? ProductionSolutionId { get; set; }

        [System.ComponentModel.Description("授权")]
        string Comm { get; set; }
        [System.ComponentModel.Description("品项编码")]
        string Articleno { get; set; }
        [System.ComponentModel.Description("员工姓名")]
        string Employee { get; set; }
        [System.ComponentModel.Description("客户")]
        string Customer { get; set; }
        [System.ComponentModel.Description("客户名称")]
        string Client { get; set; }
        [System.ComponentModel.Description("系列")]
        string Program { get; set; }

        /// <summary>
        /// All ten OrderInfo fields carry the same description label, so anything that keys on that
        /// label alone cannot tell them apart.
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string OrderInfo1 { get; set; }
        [System.ComponentModel.Description("信息")]
        string OrderInfo2 { get; set; }
        [System.ComponentModel.Description("信息")]
        string OrderInfo3 { get; set; }
        [System.ComponentModel.Description("信息")]
        string OrderInfo4 { get; set; }
        [System.ComponentModel.Description("信息")]
        string OrderInfo5 { get; set; }
        [System.ComponentModel.Description("信息")]
        string OrderInfo6 { get; set; }
        [System.ComponentModel.Description("信息")]
        string OrderInfo7 { get; set; }
        [System.ComponentModel.Description("信息")]
        string OrderInfo8 { get; set; }
        [System.ComponentModel.Description("信息")]
        string OrderInfo9 { get; set; }
        [System.ComponentModel.Description("信息")]
        string OrderInfo10 { get; set; }

        /// <summary>
        /// Both dates are nullable, so an order may lack either.
        /// </summary>
        [System.ComponentModel.Description("交货日期")]
        DateTime?  DeliveryDate { get; set; }
        [System.ComponentModel.Description("发货日期")]
        DateTime?  ShippingDate { get; set; }
        [System.ComponentModel.Description("简称")]
        string TextShort { get; set; }
        [System.ComponentModel.Description("描述")]
        string TextLong { get; set; }
        [System.ComponentModel.Description("备注")]
        string Remark { get; set; }
    }
}
