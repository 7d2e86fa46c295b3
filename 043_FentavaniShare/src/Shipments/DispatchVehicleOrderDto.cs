using Fentavan.Shipment.DispatchVehicleDetails;
using System;

namespace Fentavan.iShare.Shipments
{
    /// <summary>
    /// Row shape for vehicle dispatch lists; Id is always set, while SId is nullable and may be
    /// absent.
    /// </summary>
    public class DispatchVehicleOrderDto
    {
        public Guid? SId { get; set; }

        /// <summary>
        /// Id is a non-nullable Guid, so an unset value serializes as Guid.Empty.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        ///工地地址
        /// </summary>		
        public string Address { get; set; }
        /// <summary>
        ///设变单
        /// </summary>		
        public string AuditName { get; set; }
        /// <summary>
        ///客户名称
        /// </summary>		
        public string Contact { get; set; }
        /// <summary>
        ///楼盘名称
        /// </summary>		
        public string CustomerName { get; set; }
        /// <summary>
        ///经销商地址
        /// </summary>		
        public string DealerAddress { get; set; }
        /// <summary>
        ///经销商名称
        /// </summary>		
        public string DealerName { get; set; }
        /// <summary>
        ///入库数量
        /// </summary>		
        public int? InBoundCount { get; set; }
        /// <summary>
        ///入库状态
        /// </summary>		
        public InBoundStatus? InBoundStatus { get; set; }
        /// <summary>
        ///工地电话
        /// </summary>		
        public string MobilePhone { get; set; }
        /// <summary>
        ///订单号
        /// </summary>		
        public string OrderId { get; set; }
        /// <summary>
        ///包装数量
        /// </summary>		
        public int? PackageQtys { get; set; }
        /// <summary>
        ///租赁状态
        /// </summary>		
        public RentalStatus? RentalStatus { get; set; }
        /// <summary>
        ///销售订单
        /// </summary>		
        public string SalesOrderId { get; set; }
        /// <summary>
        ///面积
        /// </summary>		
        public double? Square { get; set; }
        /// <summary>
        ///联系方式
        /// </summary>		
        public string Tel { get; set; }
        /// <summary>
        ///重量
        /// </summary>		
        public double? Weight { get; set; }

        /// <summary>
        /// Nullable so rows without a recorded creation time are still representable.
        /// </summary>
        public DateTime? CreationTime { get; set; }
        /// <summary>
        /// 分单托盘
        /// </summary>
        public string SeparatePallet { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerTel { get; set; }
        /// <summary>
        /// 客户业务员
        /// </summary>
        public string CustomerSalesman { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }

        public string Info15 { get; set; }
    }
}
