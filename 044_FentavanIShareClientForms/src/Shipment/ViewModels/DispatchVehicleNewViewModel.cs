using Fentavan.Shipment.DispatchVehicleDetails;
using System;
using Fentavan.Shipment.DispatchVehicles;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Form model for a new vehicle dispatch. Freight is nullable, so an unfilled amount stays null
    /// rather than becoming 0. It has no fee fields. Customer code, remark and Info15 are shown
    /// here, where the header row above hides them.
    /// </summary>
    public class DispatchVehicleNewViewModel
    {
        /// <summary>
        /// Hidden key, Guid.Empty until a saved record supplies one.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 客户业务员
        /// </summary>
        public string CustomerSalesman { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerTel { get; set; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string ReceivingAddress { get; set; }
        /// <summary>
        /// 叫车人
        /// </summary>
        public string CarHailingPerson { get; set; }
        /// <summary>
        /// 物流厂家
        /// </summary>
        public string LogisticsManufacturers { get; set; }
        /// <summary>
        /// 总实重（公斤）
        /// </summary>
        public double? TotalWeight { get; set; }
        /// <summary>
        /// 总投影面积（平方）
        /// </summary>
        public double? TotalSquare { get; set; }
        /// <summary>
        /// 固定电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 调度单状态
        /// </summary>
        public int? Status { get; set; }
        /// <summary>
        /// 配车规划时间
        /// </summary>
        public DateTime? ShipmentPlanningTime { get; set; }
        /// <summary>
        /// 配车计划人
        /// </summary>
        public string ShipmentPlanner { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 客户代码
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public decimal? Freight { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// 司机电话
        /// </summary>
        public string DriverPphoneNumber { get; set; }
        /// <summary>
        /// 司机姓名
        /// </summary>
        public string Driver { get; set; }
        /// <summary>
        /// 发车类型
        /// </summary>
        public string DispatchType { get; set; }
        /// <summary>
        /// 发车单号
        /// </summary>
        public string DispatchNo { get; set; }
        /// <summary>
        /// 发车日期
        /// </summary>
        public DateTime? DepartureDate { get; set; }
        /// <summary>
        /// 送货地环境
        /// </summary>
        public string DeliveryPlaceEnvironment { get; set; }
        /// <summary>
        /// 送货方式
        /// </summary>
        public string DeliveryMethod { get; set; }
        /// <summary>
        /// 送货区域
        /// </summary>
        public string DeliveryArea { get; set; }
        /// <summary>
        /// 送货地址
        /// </summary>
        public string DeliveryAddress { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactPerson { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string LicensePlateNumber { get; set; }
        /// <summary>
        /// 其他备注
        /// </summary>
        public string Info15 { get; set; }
    }
}
