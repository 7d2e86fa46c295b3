/*
 * Filter for GetBaseMaterialForIsLeafAsync, in which IsLeaf and status may be null but
 * baseMaterielType always carries a value.
 */
using Fentavan.Warehouse.BaseMateriel;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class GetBaseMaterialForIsLeafInput
        {
        public bool? IsLeaf { get; set; }

        public BaseMaterielType baseMaterielType { get; set; }

        public Status? status { get; set; }
    }
}
