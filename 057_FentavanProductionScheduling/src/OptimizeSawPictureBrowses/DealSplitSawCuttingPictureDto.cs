/*
 * Bundles one batch of saw-picture changes: records to create, Guids of records to delete, and
 * updates keyed by the Guid of their target record.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.OptimizeSawPictureBrowses
{
    public class DealSplitSawCuttingPictureDto
    {
        public List<OptimizeSawPictureBrowseCreateDto> optimizeSawPictureBrowseCreateDtos { get; set; }

        public List<Guid> DeleteIds { get; set; }

        public Dictionary<Guid, OptimizeSawPictureBrowseUpdateDto> UpdateOptimizeSawPictureBrowses { get; set; }

    }
}
