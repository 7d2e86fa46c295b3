using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// Result of a standard package check. standardPackageId is nullable, so callers must allow for
    /// no id.
    /// </summary>
    public class CheckStandardPackageViewModel
    {

        /// <summary>
        /// 是否是自动生成标准包
        /// </summary>
        public bool isAutoStandardPackage { get; set; }
        /// <summary>
        /// 打样单Id
        /// </summary>
        public string proofingOrderId { get; set; }
        /// <summary>
        /// 标准包编码
        /// </summary>
        public string standardPackageCode { get; set; }
        /// <summary>
        /// 标准定制单Id
        /// </summary>
        public string standardOrderId { get; set; }
        /// <summary>
        /// Free text with no structure fixed here.
        /// </summary>
        public string errMes { get; set; }
        /// <summary>
        /// 标准包Id
        /// </summary>
        public Guid? standardPackageId { get; set; }
    }
}
