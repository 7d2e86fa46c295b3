/*
 * Bundles one Guid id with a ProductionSolutionUpdateDto and two lists of create requests, for
 * batch browses and for saw picture browses, into one payload. Both lists start null until
 * assigned.
 */
using System;
using System.Collections.Generic;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses;

namespace Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses
{
    public class OptDataCreateDto
    {
        public Guid id { get; set; }
        public ProductionSolutionUpdateDto productionSolutionUpdateDto { get; set; }
        public List<ProductionSolutionBatchBrowseCreateDto> ProductionSolutionBatchBrowseCreateDtos { get; set; }

        public List<ProductionSolutionSawPictureBrowseCreateDto> ProductionSolutionSawPictureBrowseCreateDtos { get; set; }
    }
}
