using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    /// <summary>
    /// 箱规明细其他操作数据模型
    /// </summary>
    public class PackageDetailLogViewModel
    {
        #region 箱规明细其他操作属性
        /// <summary>
        /// Row id of the log entry itself; PackageDetailId links it to the detail row it acts on.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// Upi码
        /// </summary>
        public string Upi { get; set; }

        /// <summary>
        /// 扫描数量
        /// </summary>
        public int ScanQty { get; set; }

        /// <summary>
        /// 原提货码
        /// </summary>
        public string OriginalPackageCode { get; set; }

        /// <summary>
        /// 新提货码
        /// </summary>
        public string NewPackageCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 扫描时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? ScanDate { get; set; }

        /// <summary>
        /// 扫描人
        /// </summary>
        public string ScanName { get; set; }
        /// <summary>
        /// Nullable, so a log entry can exist without a detail row, for example after a deletion.
        /// </summary>
        public Guid? PackageDetailId { get; set; }
        /// <summary>
        /// 操作类型    1==UPI完整性扫描  2=修改数量 3=添加 4=删除  5=镜像扫描
        /// </summary>
        public int OperationType { get; set; }
        #endregion
    }
}
