/*
 * Groups several package codes under one order id, unlike DeliveryAppointmentDetailPackageEto,
 * which carries one code per order-package pair.
 */
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryAppointmentDetails.Etos
{
    public class PackageDeliveryAppointmentDetailEto
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public virtual string OrderId { get; set; }

        /// <summary>
        /// 包装箱号
        /// </summary>
        public virtual List<string> PackageCode { get; set; }
    }
}
