/*
 * Pairs one inspection detail with its parent inspection so a single result carries both.
 */
using Fentavan.StandardOrder.StandardQualityInspections;

namespace Fentavan.StandardOrder.StandardQualityInspectionDetails
{
    public class StandardQualityInspectionDetailWithNavigationPropertiesDto
    {
        public StandardQualityInspectionDetailDto StandardQualityInspectionDetail { get; set; }
        public StandardQualityInspectionDto StandardQualityInspection { get; set; }

    }
}
