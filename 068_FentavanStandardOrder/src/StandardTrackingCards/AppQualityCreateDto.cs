/*
 * Carries a quality inspection number and a WSCode, both plain strings with no validation
 * attributes.
 */
namespace Fentavan.StandardOrder.StandardTrackingCards
{
    public class AppQualityCreateDto
    {
        public string QualityInspectionNo { get; set; }

        public string WSCode { get; set; }
    }
}
