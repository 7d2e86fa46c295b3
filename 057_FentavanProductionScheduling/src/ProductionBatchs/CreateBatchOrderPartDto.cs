/*
 * Pairs a list of order id strings and a plan number with a nested ProductionBatchCreateDto.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public  class CreateBatchOrderPartDto
    {
        public List<string> OrderIds { get; set; }
        public string PlanNo { get; set; }
        public ProductionBatchCreateDto ProductionBatchCreate { get; set; }
    }
}
