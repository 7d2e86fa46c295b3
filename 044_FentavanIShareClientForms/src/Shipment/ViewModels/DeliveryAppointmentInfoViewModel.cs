using System;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Carries only the reservation number, planned delivery time and remark for one delivery
    /// appointment.
    /// </summary>
    public class DeliveryAppointmentInfoViewModel
    {
        /// <summary>
        /// 预约单号
        /// </summary>
        public string ShippingReservationId { get;  set; }
        /// <summary>
        /// 送货时间
        /// </summary>
        public DateTime? PlanDeliveryDate { get;  set; }
        /// <summary>
        /// 送货备注
        /// </summary>
        public string Remark { get;  set; }
    }
}
