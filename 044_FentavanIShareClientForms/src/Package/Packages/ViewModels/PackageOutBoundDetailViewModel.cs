using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    /// <summary>
    /// Row for one box in an outbound detail list.
    /// </summary>
    public class PackageOutBoundDetailViewModel
    {
        public Guid Id { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }

        /// <summary>
        ///  仓库码
        /// </summary>
        public string StoreHouseCode { get; set; }

        /// <summary>
        /// 入库人员
        /// </summary>
        public string InOperator { get; set; }

        /// <summary>
        /// 出库人员
        /// </summary>
        public string OutOperator { get; set; }
        /// <summary>
        /// 是否已出库
        /// </summary>
        public bool IsOut { get; set; }

        /// <summary>
        /// 是否已出库扫描（1 是，0 否）
        /// </summary>
        public int IsScanOutBound { get; set; }
        /// <summary>
        /// Shared parent order that groups several orders.
        /// </summary>
        public string ParentOrderId { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? InBoundDateTime { get; set; }

        /// <summary>
        /// 出库时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? OutBoundDateTime { get; set; }
        /// <summary>
        /// 异常单
        /// </summary>
        public bool ExceptionStatus { get; set; }
    }
}
