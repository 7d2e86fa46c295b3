using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Sockets;

namespace Fentavan.SalesOrder.NSOrders
{
    /// <summary>
    /// 销售工件同步DTO
    /// </summary>
    public class SalesOrderProductCreateDtosItem 
    {
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// 订单产品序号
        /// </summary>
        public int Sequence { get; set; }
        /// <summary>
        /// 订单序
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 工件图纸文件
        /// </summary>
        public string DrawingFile { get; set; } = string.Empty;
        /// <summary>
        /// 物料号
        /// </summary>
        public string Info8 { get; set; }
        /// <summary>
        ///花件类型
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        
        /// <summary>
        /// 产品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 其他路径文件
        /// </summary>
        public string OtherUrl { get; set; } = string.Empty;
    }

    /// <summary>
    /// 销售同步DTO
    /// </summary>
    public class NSSalesOrderDtosItem 
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 订单序
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact { get; set; }
        /// <summary>
        /// 客户类型
        /// </summary>
        public string CustomerType { get; set; }
        /// <summary>
        /// 客户公司名
        /// </summary>
        public string Compname { get; set; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        ///下单日期
        /// </summary>
        public string Orderdate { get; set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public string DeliveryDate { get; set; }
        /// <summary>
        /// 第二次交货日期
        /// </summary>
        public string SecondDeliveryDate { get; set; }
        /// <summary>
        ///设计师
        /// </summary>
        public string Designer { get; set; }
        /// <summary>
        ///设计师电话
        /// </summary>
        public string DesignTel { get; set; }
        /// <summary>
        ///订单图纸文件
        /// </summary>
        public string DrawingsOrder { get; set; } = string.Empty;
        /// <summary>
        ///是否加急单
        /// </summary>
        public string IsUrgent { get; set; }
        /// <summary>
        ///工厂代码
        /// </summary>
        public string FactoryCode { get; set; }
        /// <summary>
        ///客户代码
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        ///转移锁定操作人
        /// </summary>
        public string TransferLockPeople { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        ///产品类型ID
        /// </summary>
        public string productTypeId { get; set; }
        /// <summary>
        /// 产品类型名称
        /// </summary>
        public string ProductTypeName { get; set; }
        /// <summary>
        ///产品类型代码
        /// </summary>
        public string ProductTypeCode { get; set; }
        /// <summary>
        ///订单类型ID
        /// </summary>
        public string OrderTypeId { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        ///经销商Id
        /// </summary>
        public string DealerId { get; set; }
        /// <summary>
        ///经销商编码
        /// </summary>
        public string DealerCode { get; set; }
        /// <summary>
        ///经销商名称
        /// </summary>
        public string DealerName { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string info6 { get; set; }
        /// <summary>
        /// ERP关联字段
        /// </summary>
        public string info12 { get; set; }
        /// <summary>
        /// 预发货日期
        /// </summary>
        public string info14 { get; set; }
        /// <summary>
        /// 销售项目生产工件
        /// </summary>
        public List<SalesOrderProductCreateDtosItem> SalesOrderProductCreateDtos { get; set; }
    }

    /// <summary>
    /// Wrapper that carries a batch of synced sales orders under one property name, so the request
    /// body is an object holding a list rather than a bare array. Each item keeps every value as a
    /// string, dates and flags included, so parsing is left to whoever consumes it.
    /// </summary>
    public class NSSalesOrderDto
    {
        /// <summary>
        /// May be null or empty if the caller omits it; nothing here requires at least one order.
        /// Each item nests its own workpiece list, so one request can bring several orders and
        /// their products together.
        /// </summary>
        public List<NSSalesOrderDtosItem> NSSalesOrderDtos { get; set; }
    }
}
