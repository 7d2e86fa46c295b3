/*
 * Values start at 1, so an unset field holds 0, which names no member.
 */
namespace Fentavan.Warehouse.CompositeMaterialDetails
{
    public enum CompositeMaterialStatus
    {
        UnCheck = 1,
        Checked = 2,
        LoseEfficacy = 3
    }
}
