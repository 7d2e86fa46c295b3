/*
 * Holds a list of material codes and an optional type number, neither of them validated.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.Materials
{
    public class GetListMaterialInput
    {
        public List<string> materialsCodes { get; set; }
        public int? MaterialsType { get; set; }
    }
}
