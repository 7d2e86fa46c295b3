using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{

    /// <summary>
    /// Adds warehouse and scan fields to the base box row, so every base column is also present
    /// here.
    /// </summary>
    public class PackageExtendViewModel: PackageViewModel
    {

        /// <summary>
        /// 扫描入库时间
        /// </summary>
        public DateTime? ScanInBoundDateTime { get; set; }

        /// <summary>
        /// 出入库操作人
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// 出入库代码
        /// </summary>
        public string InBoundCode { get; set; }
        /// <summary>
        /// 码单号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? InBoundTime { get; set; }

        /// <summary>
        /// 是否已入库扫描（1 是，0 否）
        /// </summary>
        public int IsScanInBound { get; set; }
        /// <summary>
        /// 母订单
        /// </summary>
        public string ParentOrderId { get; set; }
        /// <summary>
        /// 托盘编码
        /// </summary>
        public string TrayCode { get; set; }
        /// <summary>
        /// 是否入库
        /// </summary>
        public bool IsInBound { get; set; }
        /// <summary>
        /// 是否出库
        /// </summary>
        public bool IsOutBound { get; set; }
        /// <summary>
        /// 收发员
        /// </summary>
        public string  Handler { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 打包规格
        /// </summary>
        public string PACategory { get; set; }
    }
}
