/*
 * Pairs one material DTO with its composite detail rows for composite create and update.
 */
using System.Collections.Generic;
using Fentavan.Warehouse.CompositeMaterialDetails;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class UpdateComositeMaterialDto
    {
        public BaseMaterielDto baseMaterielDto { get; set; }

        public List<CompositeMaterialDetailDto> compositeMaterialDetailDtos { get; set; }
    }
}
