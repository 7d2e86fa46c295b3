/*
 * UnCheck is 0, the default; Mislabeling takes the next value, 3.
 */
namespace Fentavan.Warehouse.RawMaterials
{
    public enum RawMaterialStatus
    {
        UnCheck=0, Checked=1 , LoseEfficacy=2, Mislabeling
    }
}
