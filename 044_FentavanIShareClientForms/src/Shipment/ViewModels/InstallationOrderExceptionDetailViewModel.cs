using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Read-only exception line for an installation order. The attachment JSON is carried hidden
    /// and not shown as a column.
    /// </summary>
    public class InstallationOrderExceptionDetailViewModel
    {
        /// <summary>
        /// 生产订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 零件名称
        /// </summary>
        public string DetailName { get; set; }
        /// <summary>
        /// 板件尺寸
        /// </summary>
        public string BoardSize { get; set; }
        /// <summary>
        /// 材料名称
        /// </summary>
        public string Matid { get; set; }
        /// <summary>
        /// 异常类型
        /// </summary>
        public string ExceptionType { get; set; }
        /// <summary>
        /// 异常信息
        /// </summary>
        public string ExceptionMsg { get; set; }
        /// <summary>
        /// 非照片集合json
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string OtherImgJson { get; set; }
    }
}
