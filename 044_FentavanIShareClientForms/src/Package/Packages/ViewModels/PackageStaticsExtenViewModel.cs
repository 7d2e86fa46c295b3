/*
 * Extends the statistics model with package and order status, shipping and in-bound dates,
 * customer, sales order and parent order fields for display.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    public class PackageStaticsExtenViewModel: PackageStatisticsViewModel
    {
        /// <summary>
        /// Stored as a raw int, and this type fixes no mapping for its values.
        /// </summary>
        public int PackageStatus { get; set; }

        /// <summary>
        /// 予定出庫日
        /// </summary>
        public DateTime? ShippingDate { get; set; }
        public DateTime? InBoundDateTime{ get; set; }
        public string CustomerName { get; set; }
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 共同订单
        /// </summary>
        public string ParentOrderId { get; set; }
        /// <summary>
        ///  订单状态
        ///  0 ：全部未扫描
        ///  1 ：部分扫描
        ///  2 ：全部扫描
        /// </summary>
        public int OrderStatus { get; set; }
    }
}
