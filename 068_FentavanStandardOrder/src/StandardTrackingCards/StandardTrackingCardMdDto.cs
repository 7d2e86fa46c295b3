/*
 * Pairs one tracking card DTO with one StandardTrackingCardDetailDto; both start null until set.
 */
using Fentavan.StandardOrder.StandardTrackingCardDetails;

namespace Fentavan.StandardOrder.StandardTrackingCards
{
    public class StandardTrackingCardMdDto
    {
        public StandardTrackingCardDto StandardTrackingCardDto { get; set; }
        public StandardTrackingCardDetailDto StandardTrackingCardDetailDto { get; set; }
    }
}
