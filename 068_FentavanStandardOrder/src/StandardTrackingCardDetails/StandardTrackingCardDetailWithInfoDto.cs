/*
 * Groups a work-order detail with one item per tracking-card detail, each item pairing that detail
 * with its process record.
 */
using Fentavan.StandardOrder.StandardProductRoutings;
using Fentavan.StandardOrder.StandardTrackingCardProcessRecords;
using Fentavan.StandardOrder.StandardWorkOrderDetails;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardTrackingCardDetails
{
    /// <summary>
    /// The item list has no initializer, so it is null until assigned.
    /// </summary>
    public class StandardTrackingCardDetailWithInfoDto
    {
        /// <summary>
        /// 标准零件信息
        /// </summary>
        public StandardWorkOrderDetailDto StandardWorkOrderDetail { get; set; }
        /// <summary>
        /// 产品加工信息
        /// </summary>
        public List<StandardTrackingCardDetailWithInfoItemDto> StandardTrackingCardDetailWithInfoItemDtos { get; set; }
    }
}
