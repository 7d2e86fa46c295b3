/*
 * Pairs one tracking-card detail, including its print count, with its process record.
 */
using Fentavan.StandardOrder.StandardProductRoutings;
using Fentavan.StandardOrder.StandardTrackingCardProcessRecords;
using Fentavan.StandardOrder.StandardWorkOrderDetails;

namespace Fentavan.StandardOrder.StandardTrackingCardDetails
{
    public class StandardTrackingCardDetailWithInfoItemDto
    {

        /// <summary>
        /// Typed as the app DTO so that the item also carries PrintCount.
        /// </summary>
        public StandardTrackingCardDetailAppDto StandardTrackingCardDetail { get; set; }
        /// <summary>
        /// 开工进度
        /// </summary>
        public StandardTrackingCardProcessRecordDto StandardTrackingCardProcessRecord { get; set; }
    }
}
