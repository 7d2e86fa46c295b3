using Fentavan.Shipment.DispatchVehicles;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Vehicle dispatch header row. Freight is a non-nullable decimal and shows 0 when unset. The
    /// handling, parking and reserved fees are nullable and stay blank when unset.
    /// ReservedOtherRemarks is a decimal, so it takes only a number and not text. The customer tel,
    /// salesman, remark, customer code and Info15 are hidden here.
    /// </summary>
    public class DispatchVehicleViewModel
    {
        /// <summary>
        /// Hidden key of the dispatch header.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactPerson { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator { get; set; }
        /// <summary>
        /// 送货地址
        /// </summary>
        public string DeliveryAddress { get; set; }
        /// <summary>
        /// 送货区域
        /// </summary>
        public string DeliveryArea { get; set; }
        /// <summary>
        /// 送货方式
        /// </summary>
        public string DeliveryMethod { get; set; }
        /// <summary>
        /// 送货地环境
        /// </summary>
        public string DeliveryPlaceEnvironment { get; set; }
        /// <summary>
        /// 发车日期
        /// </summary>
        public DateTime? DepartureDate { get; set; }
        /// <summary>
        /// 发车单号
        /// </summary>
        public string DispatchNo { get; set; }
        /// <summary>
        /// 发车类型
        /// </summary>
        public string DispatchType { get; set; }
        /// <summary>
        /// 司机姓名
        /// </summary>
        public string Driver { get; set; }
        /// <summary>
        /// 司机电话
        /// </summary>
        public string DriverPphoneNumber { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public decimal Freight { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string LicensePlateNumber { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 配车计划人
        /// </summary>
        public string ShipmentPlanner { get; set; }
        /// <summary>
        /// 配车规划时间
        /// </summary>
        public DateTime? ShipmentPlanningTime { get; set; }
        /// <summary>
        /// 调度单状态
        /// </summary>
        public int? Status { get; set; }
        /// <summary>
        /// 固定电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 总投影面积（平方）
        /// </summary>
        public double? TotalSquare { get; set; }
        /// <summary>
        /// 总实重（公斤）
        /// </summary>
        public double? TotalWeight { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreationTime { get; set; }
        /// <summary>
        /// 物流厂家
        /// </summary>
        public string LogisticsManufacturers { get; set; }
        /// <summary>
        /// 叫车人
        /// </summary>
        public string CarHailingPerson { get; set; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string ReceivingAddress { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CustomerTel { get; set; }
        /// <summary>
        /// 客户业务员
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CustomerSalesman { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Remark { get; set; }
        /// <summary>
        /// 客户代码
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CustomerCode { get; set; }
        /// <summary>
        /// 其他备注
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Info15 { get; set; }
        /// <summary>
        /// 楼梯搬运费
        /// </summary>
        public decimal? StaircaseHandlingFee { get; set; }
        /// <summary>
        /// 电梯搬运费
        /// </summary>
        public decimal? ElevatorHandlingFee { get; set; }
        /// <summary>
        /// 院内搬运费
        /// </summary>
        public decimal? CourtyardFee { get; set; }
        /// <summary>
        /// 材料搬运费
        /// </summary>
        public decimal? MaterialAllocationFee { get; set; }
        /// <summary>
        /// 停车费
        /// </summary>
        public decimal? ParkingFee { get; set; }
        /// <summary>
        /// 预留其他备注
        /// </summary>
        public decimal? ReservedOtherRemarks { get; set; }
        // The freight dialog binds the handler, audit and reject fields in its hidden items; a dispatch vehicle's
        // DTOs have none, so they only travel with the row.
        [Display(AutoGenerateField = false)]
        public string Handler { get; set; }
        [Display(AutoGenerateField = false)]
        public string Auditor { get; set; }
        [Display(AutoGenerateField = false)]
        public bool IsAudit { get; set; }
        [Display(AutoGenerateField = false)]
        public DateTime? AuditDate { get; set; }
        [Display(AutoGenerateField = false)]
        public bool IsReject { get; set; }
        [Display(AutoGenerateField = false)]
        public string Rejector { get; set; }
        [Display(AutoGenerateField = false)]
        public DateTime? RejectDate { get; set; }
    }
}
