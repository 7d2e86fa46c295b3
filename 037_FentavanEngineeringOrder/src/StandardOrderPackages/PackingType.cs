/*
 * Marks a package as parent (0) or child (1).
 */
namespace Fentavan.EngineeringOrder.StandardOrderPackages
{
    public enum PackingType
    {
        parent,//父包
        child//子包
    }
}
