using System;
using System.Collections.Generic;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels
{
    /// <summary>
    /// 订单池订单: an audited order as the order pool shows it, with its plan's solution numbers,
    /// material colours and the plan order's date, colours and reject state.
    /// </summary>
    public class OrderPoolViewModel : OrderViewModel
    {
        /// <summary>
        /// Ticked in the pool grid; not part of the order.
        /// </summary>
        public bool IsChecked { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionNo1 { get; set; }
        public string SolutionNo2 { get; set; }
        public string SolutionNo3 { get; set; }
        public string SolutionNo4 { get; set; }
        public string SolutionNo5 { get; set; }
        public string SolutionNo6 { get; set; }
        public string SolutionNo7 { get; set; }
        public string SolutionNo8 { get; set; }
        public string SolutionNo9 { get; set; }
        public string SolutionNo10 { get; set; }

        public string MatColour1 { get; set; }
        public string MatColour2 { get; set; }
        public string MatColour3 { get; set; }
        public string MatColour4 { get; set; }
        public string MatColour5 { get; set; }

        public DateTime? ProductDate { get; set; }

        public Guid? ProductionSolutionOrderId { get; set; }

        public DateTime? RejectProductionSolutionDate { get; set; }

        public string RejectProductionSolutionHandler { get; set; }

        public string PriorityColor { get; set; }

        public DateTime? CompleteOrderPoolDateTime { get; set; }

        public List<OrderPoolItemDetailViewModel> OrderPoolItemDetailViewModels { get; set; }
    }

    /// <summary>
    /// 订单池板件: one part of a pool order; DetailNum is the count of the part over the whole order.
    /// </summary>
    public class OrderPoolItemDetailViewModel
    {
        public Guid Id { get; set; }
        public string OrderId { get; set; }
        public int DetailType { get; set; }
        public string DetailName { get; set; }
        public string Barcode { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public float Length { get; set; }
        public float Cnt { get; set; }
        public float? Cleng { get; set; }
        public float? Cwidth { get; set; }
        public float? Cthk { get; set; }
        public float? AssemblyArea { get; set; }
        public bool IsStandardPart { get; set; }
        public string SolutionConfigCode { get; set; }
        public Guid? OrderItemId { get; set; }
        public int DetailNum { get; set; }
    }

    /// <summary>
    /// The pool orders and their parts, as GetOrdersPoolListAsync gives them.
    /// </summary>
    public class OrdersPoolData
    {
        public List<OrderPoolViewModel> orderPoolViewModel_List { get; set; }
        public List<OrderPoolItemDetailViewModel> orderPoolItemDetailViewModels_List { get; set; }
    }
}
