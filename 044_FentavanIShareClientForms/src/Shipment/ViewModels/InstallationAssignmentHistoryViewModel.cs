using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// History of installer assignments. Only the key is hidden. ShippingStatus is text, so it
    /// shows whatever the source supplies.
    /// </summary>
    public class InstallationAssignmentHistoryViewModel
    {
        /// <summary>
        /// Hidden key of the history row.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 原订单号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 生产订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerPhone { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 安装工
        /// </summary>
        public string InstallerName { get; set; }
        /// <summary>
        /// 送货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 接受时间
        /// </summary>
        public DateTime? ReceiptDate { get; set; }
        /// <summary>
        /// 派工状态
        /// </summary>
        public string ShippingStatus { get; set; }
    }
}
