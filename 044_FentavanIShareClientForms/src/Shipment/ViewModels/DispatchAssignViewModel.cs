using Fentavan.Shipment.DispatchVehicleDetails;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Installer dispatch row for one sales order. Only the assignment status is shown. The tenant,
    /// receipt status, creator, modifier, sales order Guid, rental status and dealer id are hidden.
    /// </summary>
    public class DispatchAssignViewModel
    {
        /// <summary>
        /// Hidden key of the dispatch record.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 租户ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 客户订单
        /// </summary>
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 客户名
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerTel { get; set; }
        /// <summary>
        /// 经销商地址
        /// </summary>
        public string DealerAddress { get; set; }
        /// <summary>
        /// 经销商名称
        /// </summary>
        public string DealerName { get; set; }
        /// <summary>
        /// 送货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 投影面积
        /// </summary>
        public double? ProjectedArea { get; set; }
        /// <summary>
        /// 订单总面积
        /// </summary>
        public double? TotalOrderArea { get; set; }
        /// <summary>
        /// 派工人
        /// </summary>
        public string Assignor { get; set; }
        /// <summary>
        /// 预计安装日期
        /// </summary>
        public DateTime? InstallDate { get; set; }
        /// <summary>
        /// 接受状态
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? ReceiptStatus { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Creator { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Modifier { get; set; }
        /// <summary>
        /// 原订单号
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// 系统-租车状态
        /// </summary>
        [Display(AutoGenerateField = false)]
        public RentalStatus? RentalStatus { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public AssignStatus? AssignStatus { get; set; }
        /// <summary>
        /// 经销商Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual Guid? DealerId { get; set; }
        /// <summary>
        /// 派工人姓名
        /// </summary>
        public string AssignorName { get; set; }

    }
}
