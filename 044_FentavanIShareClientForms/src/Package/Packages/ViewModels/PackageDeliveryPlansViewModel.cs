using System;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    /// <summary>
    /// Grid row for one box on a delivery plan, with its scan state and the order it belongs to.
    /// </summary>
    public class PackageDeliveryPlansViewModel
    {

        /// <summary>
        /// Lower-case name kept as is; grid columns and bindings that look this property up by name
        /// depend on the exact spelling.
        /// </summary>
        public bool check { get; set; }

        /// <summary>
        /// Sales order number and OrderId are kept as separate strings; nothing here links one to
        /// the other.
        /// </summary>
        public string SalesOrderId { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// 送货计划单号
        /// </summary>
        public string DeliveryPlanNo { get; set; }
        /// <summary>
        /// 箱子码
        /// </summary>
        public string PackageCode { get; set; }

        /// <summary>
        /// 码单号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 是否已扫描
        /// </summary>
        public bool? IsScanned { get; set; }

        /// <summary>
        /// 扫描人
        /// </summary>
        public string Scanner { get; set; }

        /// <summary>
        /// 扫描时间
        /// </summary>
        public DateTime? ScanTime { get; set; }

        /// <summary>
        /// 共同订单
        /// </summary>
        public string ParentOrderId { get; set; }

        /// <summary>
        /// Customer is plain display text, not a key.
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// Non-nullable, so rows that do not set it read as false, not as unknown.
        /// </summary>
        public bool ExceptionStatus { get; set; }
    }
}
