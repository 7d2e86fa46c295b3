/*
 * Carries one request that bundles saw picture records to create, a list of Guids to delete and
 * update payloads keyed by Guid, so all three kinds of change travel together.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses
{
    public class EngineerDealSplitSawCuttingPictureDto
    {
        public List<EngineerOptimizeSawPictureBrowseCreateDto> optimizeSawPictureBrowseCreateDtos { get; set; }

        public List<Guid> DeleteIds { get; set; }
        
        public Dictionary<Guid, EngineerOptimizeSawPictureBrowseUpdateDto> UpdateOptimizeSawPictureBrowses { get; set; }
    }
}
