/*
 * Bundles a tracking-card detail with its parent card and its unit, each as its own DTO.
 */
using Fentavan.StandardOrder.StandardOrderUnits;
using Fentavan.StandardOrder.StandardTrackingCards;

namespace Fentavan.StandardOrder.StandardTrackingCardDetails
{
    public class StandardTrackingCardDetailWithNavigationPropertiesDto
    {
        public StandardTrackingCardDetailDto StandardTrackingCardDetail { get; set; }
        public StandardTrackingCardDto StandardTrackingCard { get; set; }
        public StandardOrderUnitDto StandardOrderUnit { get; set; }

    }
}
