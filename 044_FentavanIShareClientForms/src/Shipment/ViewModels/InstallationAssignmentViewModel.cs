using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Installer assignment row with no key. OrderId is the only hidden field and is kept so the
    /// row can still be matched to its production order.
    /// </summary>
    public class InstallationAssignmentViewModel
    {
        /// <summary>
        /// 原订单号
        /// </summary>
        public string SalesOrderId { get; set; }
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
        /// 送货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 接收订单时间
        /// </summary>
        public DateTime? ReceiptDate { get; set; }
        /// <summary>
        /// 派工状态
        /// </summary>
        public string ShippingStatus { get; set; }
        /// <summary>
        /// 生产订单号
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string OrderId { get; set; }
    }
}
