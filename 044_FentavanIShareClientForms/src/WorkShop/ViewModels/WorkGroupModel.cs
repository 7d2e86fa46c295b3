using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{

    /// <summary>
    /// 设备组
    /// </summary>
    public class WorkGroupModel
    {
        /// <summary>
        /// Work group id, used together with WGCode.
        /// </summary>
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 设备组编码
        /// </summary>
        public virtual string WGCode { get; set; }
    }
}
