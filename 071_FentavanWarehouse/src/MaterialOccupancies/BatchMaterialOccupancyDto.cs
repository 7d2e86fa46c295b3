/*
 * Wraps a list of material occupancy records so several can be sent in one request.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.MaterialOccupancies
{
    public class BatchMaterialOccupancyDto
    {
        public List<MaterialOccupancyDto> MaterialOccupancyDtos { get; set; }
    }
}
