/*
 * Carries full material DTOs for the batch update UpdateBaseMaterielInfoAsync.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class GetBaseMaterielsInput
    {
      public List<BaseMaterielDto> BaseMateriels { get; set; }
    }
}
