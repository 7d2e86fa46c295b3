/*
 * Tracking-card detail output extended with a print count that may be null.
 */
namespace Fentavan.StandardOrder.StandardTrackingCardDetails
{
    public class StandardTrackingCardDetailAppDto:StandardTrackingCardDetailDto
    {
        public int? PrintCount { get; set; }
    }
}
