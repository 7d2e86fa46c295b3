/*
 * Four data records for order requirements: a full record, a create record, a list wrapper for
 * create records, and an order id list for warehouse verification. None of them holds logic.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.OrderRequirements.Etos
{
    /// <summary>
    /// Length, Width, Thk, PurchaseCnt and Status are nullable here, so an unset value reads as
    /// null, unlike in the create record.
    /// </summary>
    public class OrderRequirementEto
    {
        public virtual Guid Id { get; set; }
        public virtual string ItemCode { get; set; }
        public virtual string ItemName { get; set; }
        public virtual decimal? Length { get; set; }
        public virtual string MaterialNumber { get; set; }
        public virtual string OrderId { get; set; }
        public virtual decimal? PurchaseCnt { get; set; }
        public virtual string SalesOrderId { get; set; }
        public virtual decimal? Thk { get; set; }
        public virtual string UnitCode { get; set; }
        public virtual string UnitName { get; set; }
        public virtual decimal? Width { get; set; }
        /// <summary>
        /// ItemType is free text here, not an enum.
        /// </summary>
        public virtual string ItemType { get; set; }
        public virtual int? Status { get; set; }
        public virtual string Name { get; set; }
    }
    /// <summary>
    /// Its list starts null; a sender must assign it before receivers iterate.
    /// </summary>
    public class OrderRequirementsCreateEtos
    {
        public List<OrderRequirementsCreateEto> orderRequirementsCreateEtos { get; set; }
    }
    /// <summary>
    /// Numeric fields are plain decimals, so an unset PurchaseCnt, Length, Width or Thk arrives as
    /// 0, not null; check for 0 where absence matters.
    /// </summary>
    public class OrderRequirementsCreateEto
    {
        /// <summary>
        /// There is no Id member; rows are tied to orders only through these two string ids.
        /// </summary>
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string MaterialNumber { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 入库数量
        /// </summary>
        public decimal PurchaseCnt { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public decimal Length { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public decimal Width { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        public decimal Thk { get; set; }

        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitCode { get; set; }

        /// <summary>
        /// 单位描述
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 物料类型
        /// </summary>
        public string ItemType { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 业务标识
        /// </summary>
        public string Info5 { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// 交易地
        /// </summary>
        public string Address { get; set; }
    }
    /// <summary>
    /// Only an order id list, null until assigned.
    /// </summary>
    public class VerifyOrderWarehouseInformationEto
    {

        public List<string> OrderIds { get; set; }
    }
}
