/*
 * Identifies a machine by Id, MDCode and device type name; every member is virtual so subclasses
 * may override it.
 */
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class MachineModel
    {
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 机床激光码
        /// </summary>
        public virtual string MDCode { get; set; }

        /// <summary>
        /// 机器设备类型
        /// </summary>
        public virtual string TypeName { get; set; }
    }
}
