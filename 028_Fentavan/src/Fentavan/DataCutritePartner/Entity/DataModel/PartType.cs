/*
 * Part kinds; Default is zero, so unassigned fields read Default.
 */
namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    public enum PartType
    {
        Default,
        Cpart,
        Stripe
    }
}
