/*
 * Bundles a header inspection with its list of details so both are created in one request, using
 * the output DTO types as input.
 */
using Fentavan.StandardOrder.StandardQualityInspectionDetails;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardQualityInspections
{
    public class CreateStandardQualityInspectionsInput
    {
        public StandardQualityInspectionDto StandardQualityInspectionDto { get; set; }
        public List<StandardQualityInspectionDetailDto> StandardQualityInspectionDetailDtos { get; set; }
    }
}
