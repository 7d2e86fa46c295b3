/*
 * Input pairing one MaterialCalculationDto with a list of material calculation detail DTOs and a
 * list of order id strings.
 */
using Fentavan.SplitOrder.MaterialCalculationDetails;
using Fentavan.SplitOrder.MaterialCalculations;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders
{
    public class DealCalculationOrdersMaterialResultInput
    {
        public MaterialCalculationDto MaterialCalculationDto { get; set; }
        public List<MaterialCalculationDetailDto> MaterialCalculationDetailDtos { get; set; }
        public List<string> OrderIds { get; set; }
    }
}
