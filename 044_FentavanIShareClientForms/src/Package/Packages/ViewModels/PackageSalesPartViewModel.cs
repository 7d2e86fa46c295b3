/*
 * Describes one part line of a sales order: ids, names, material, dimensions, storage location,
 * count, free-text info fields and whether the part has been packed. It only holds values.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    /// <summary>
    /// Dimensions, count and the packed flag are nullable, so an unset value stays distinct from
    /// zero or false.
    /// </summary>
    public  class PackageSalesPartViewModel
    {
        /// <summary>订单部件行id</summary>
        public Guid Id { get; set; }
        /// <summary>订单编号(16个数字的唯一校验编号)</summary>
        public string OrderId { get; set; }
        /// <summary>销售编号</summary>
        public string SalesOrderNo { get; set; }
        /// <summary>部件名称</summary>
        public string Name { get; set; }
        /// <summary>物料名称</summary>
        public string MaterialName { get; set; }
        /// <summary>长度</summary>
        public Decimal? Length { get; set; }
        /// <summary>宽度</summary>
        public Decimal? Width { get; set; }
        /// <summary>高度</summary>
        public Decimal? Height { get; set; }
        /// <summary>库存地</summary>
        public string StoreHouseCode { get; set; }
        /// <summary>备注</summary>
        public string Remark { get; set; }
        /// <summary>零件数量</summary>
        public int? Count { get; set; }
        /// <summary>描述</summary>
        public string Describe { get; set; }
        /// <summary>产品code</summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// Info1 to Info5 are free-form strings; this type fixes no format for them.
        /// </summary>
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        /// <summary>是否已装箱 1:已经装箱 0 :还未装箱</summary>
        public bool? IsPackage { get; set; }
    }
}
